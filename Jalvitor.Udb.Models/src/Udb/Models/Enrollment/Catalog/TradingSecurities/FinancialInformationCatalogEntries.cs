/*
 * Names each financial information choice by a fixed catalog id, and keeps the text shown for that
 * choice in a Description attribute.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities
{
    // The financial information catalog's entries as the brokerage enrollment's screen reads them:
    // each value is the catalog entry's id (api/trading/catalog/financial-information), each
    // description its text.

    public enum AnnualIncome
    {
        /// <summary>
        /// Numbering starts at 1, so the enum's default of 0 matches no entry and no catalog id; an
        /// income of $60,000 falls under Between50000And99999, id 3.
        /// </summary>
        [Description("Under $25,000")] Under25000 = 1,
        [Description("$25,000 - $49,999")] Between25000And49999 = 2,
        [Description("$50,000 - $99,999")] Between50000And99999 = 3,
        [Description("$100,000 and over")] Over100000 = 4
    }

    public enum TotalNetWorth
    {
        /// <summary>
        /// The bands meet without gaps, and each ends one dollar below where the next begins.
        /// </summary>
        [Description("Under $50,000")] Under50000 = 1,
        [Description("$50,000 - $99,999")] Between50000And99999 = 2,
        [Description("$100,000 - $249,999")] Between100000And249999 = 3,
        [Description("$250,000 - $499,999")] Between250000And499999 = 4,
        [Description("$500,000 and over")] Over500000 = 5
    }

    public enum LiquidNetWorth
    {
        /// <summary>
        /// The top band here begins at $250,000, while TotalNetWorth's begins at $500,000, so the
        /// two enums cannot stand in for each other.
        /// </summary>
        [Description("Under $25,000")] Under25000 = 1,
        [Description("$25,000 - $49,999")] Between25000And49999 = 2,
        [Description("$50,000 - $99,999")] Between50000And99999 = 3,
        [Description("$100,000 - $249,999")] Between100000And249999 = 4,
        [Description("$250,000 and over")] Over250000 = 5
    }

    public enum SourceOfFunds
    {
        [Description("Employment income")] EmploymentIncome = 1,
        [Description("Savings")] Savings = 2,
        [Description("Investments")] Investments = 3,
        [Description("Inheritance")] Inheritance = 4,
        [Description("Retirement income")] RetirementIncome = 5,
        [Description("Sale of property")] SaleOfProperty = 6,
        [Description("Other")] Other = 7
    }

    public enum TaxBracket
    {
        /// <summary>
        /// Each value is the rate's position in the list, not the rate itself: Percent22 is 3, so
        /// casting a rate such as 22 names no member.
        /// </summary>
        [Description("10%")] Percent10 = 1,
        [Description("12%")] Percent12 = 2,
        [Description("22%")] Percent22 = 3,
        [Description("24%")] Percent24 = 4,
        [Description("32%")] Percent32 = 5,
        [Description("35%")] Percent35 = 6,
        [Description("37%")] Percent37 = 7
    }
}
