/*
 * Holds one shape of pricing data as a sealed class made only of auto-properties, with no methods,
 * constructors or computed values, so each value is exactly what a binder or caller set. It
 * carries two kinds of data side by side: borrower and loan inputs for mortgage pricing, and a
 * deposit product's rates and display copy. No property depends on another, and properties can be
 * set in any order.
 */
using Jalvitor.Financial.Portal.Api.Core.Attributes;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Mixed naming such as Amortization_Types, custom_fields and numberOfStories is kept as
    /// written, because property names become the wire names when bound or serialized without a
    /// naming policy. Renaming any of them changes the contract.
    /// </summary>
    public sealed class ObPricingViewModel2
    {
        /// <summary>
        /// String properties bind to null when absent, so readers should expect null as well as
        /// empty text.
        /// </summary>
        public string Address { get; set; }
        public string Amortization_Types { get; set; }
        /// <summary>
        /// Absent decimal, int and bool fields bind to 0 or false, so a missing value cannot be
        /// told apart from an explicit zero or false.
        /// </summary>
        public decimal Appraised_Value { get; set; }
        public string Asset_Documentation { get; set; }
        public string Automated_Underwriting_System { get; set; }
        public string Jalvitor_Premier_Banking_Relationship { get; set; } 
        public string Bankruptcy { get; set; }
        public string BankruptcyType { get; set; }
        public string BankruptcySeasoning { get; set; }
        public decimal Base_Loan_Amount { get; set; }
        public string Borrower_Paid_MI { get; set; }
        public string Broker_Compensation { get; set; }
        public string Buydown { get; set; }
        /// <summary>
        /// This is only a flag; nothing in this class adds Base_Loan_Amount, Cash_Out_Amount or any
        /// other amount into a total, so that work is left to whoever reads it.
        /// </summary>
        public bool Calculate_Total_Loan_Amount { get; set; }
        public decimal Cash_Out_Amount { get; set; }
        public string Phone { get; set; }
        public string Citizenship { get; set; }
        public bool Corporate_Relocation { get; set; }
        public string County { get; set; }
        public string Cross_Collateralization { get; set; }
        public string custom_fields { get; set; }
        /// <summary>
        /// No range or scale is enforced here, so 43 and 0.43 are both stored as given.
        /// </summary>
        public decimal Debt_To_Income_Ratio { get; set; }
        public decimal Desired_Price { get; set; }
        public decimal Desired_Rate { get; set; }
        public string Email { get; set; }
        public string Employment_Documentation { get; set; } 
        public bool Exempt_From_VA_Funding_Fee { get; set; } 
        public string Expanded_Approval_Level { get; set; }
        public string First_Name { get; set; }
        /// <summary>
        /// Nothing here ties the draw to the line, so a draw of 60000 against a line of 50000 is
        /// held as sent.
        /// </summary>
        public decimal Heloc_Draw_Amount { get; set; }
        public decimal Heloc_Line_Amount { get; set; }
        public string housingEventSeasoning { get; set; }
        public string HousingEventType { get; set; }
        public string Include_LO_Compensation { get; set; }
        public string Income_Documentation { get; set; }
        public bool Interest_Only { get; set; }
        public string Last_Name { get; set; }
        public string Lien_Type { get; set; }
        public string Loan_Purpose { get; set; }
        public string Loan_Terms { get; set; }
        public string Loan_Type { get; set; }
        public decimal Monthly_Income { get; set; }
        /// <summary>
        /// Only whole months fit this int; a fractional reserve count cannot be stored.
        /// </summary>
        public int Months_Reserves { get; set; }
        /// <summary>
        /// The suffixed counts (_120_24 and the others) are separate integers from the unsuffixed
        /// ones. Neither is computed from the other here.
        /// </summary>
        public int Mortgage_Lates_120 { get; set; }
        public int Mortgage_Lates_120_24 { get; set; }
        public int Mortgage_Lates_30 { get; set; }
        public int Mortgage_Lates_30_24 { get; set; }
        public int Mortgage_Lates_60 { get; set; }
        public int Mortgage_Lates_60_24 { get; set; }
        public int Mortgage_Lates_90 { get; set; }
        public int Mortgage_Lates_90_24 { get; set; }
        /// <summary>
        /// These history strings are separate from the integer late counts above, and neither is
        /// filled from the other.
        /// </summary>
        public string month_12_mortgage_history { get; set; }
        public string month_24_mortgage_history { get; set; }
        public string Nmls_Id { get; set; }
        /// <summary>
        /// number_properties_financed and Number_of_Properties_Financed are independent properties.
        /// Setting one leaves the other at 0.
        /// </summary>
        public int number_properties_financed { get; set; }
        public int Number_of_Properties_Financed { get; set; }
        public int numberOfStories { get; set; }
        public string Occupance { get; set; }
        public bool Pledged_Assets { get; set; }
        public string Prepayment_Penalty { get; set; }
        public string Property_Type { get; set; }
        public int Rate_Lock_Term { get; set; }
        public int Representative_FICO { get; set; }
        public decimal Second_Lien_Amount { get; set; }
        public bool Self_Employed { get; set; }
        public string State { get; set; }
        public string Underwriting_Document_Type { get; set; }
        /// <summary>
        /// Units is text while numberOfStories is an int, so any numeric comparison on Units needs
        /// parsing first.
        /// </summary>
        public string Units { get; set; }
        public bool va_First_Time_Use { get; set; }
        public bool Waive_Escrows { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// This string and the Interest_Only bool are independent, so they can disagree.
        /// </summary>
        public string CblInterestOnly { get; set; }
        /// <summary>
        /// These are strings, unlike the integer late counts above, so they carry whatever text the
        /// caller sends.
        /// </summary>
        public string Mortgage_Lates_12 { get; set; } 
        public string Mortgage_Lates_24 { get; set; }
        public string Housing_event_history { get; set; }
        /// <summary>
        /// From here on the properties describe a deposit product and its display copy rather than
        /// loan inputs. Rates, APYs, margins, fees and balances are all strings, so they keep the
        /// caller's formatting and need parsing before arithmetic.
        /// </summary>
        public string ProdDescr { get; set; }
        public string ProdType { get; set; }
        public string ProdTypeDescr { get; set; }
        public string FeeLow { get; set; }
        public string FeeHigh { get; set; }
        public string MinbalToEarn { get; set; }
        /// <summary>
        /// RateWatchSettingsViewModel has properties with the same names for BoostRate,
        /// NationalRate, ApyTo, ProdDescr, ProdType and ProdTypeDescr. Its minimum balance is
        /// ProdMinbalToearn rather than MinbalToEarn, so copying by matching names leaves that one
        /// out.
        /// </summary>
        public string BoostRate { get; set; }
        public string NationalRate { get; set; }
        public string AcctSubtype { get; set; }
        public string ApyTo { get; set; }
        public string IntrOptionCycle { get; set; }
        public string IntrOptionCreaMinTbeh { get; set; }
        public string Daysmtg { get; set; }
        public string CtaText { get; set; }
        public string Daystxt { get; set; }
        public string ApyToCurveNonBoosted { get; set; }
        public string ApyNon { get; set; }
        public string BoostApy { get; set; }
        public string BoostMargin { get; set; }
        public string NationalMargin { get; set; }
        /// <summary>
        /// The tier's low and high bounds are unrelated strings, so nothing here checks that low is
        /// below high.
        /// </summary>
        public string BoostApyBalanceTier { get; set; }
        public string BoostApyBalanceTierMargin { get; set; }
        public string BoostApyBalanceTierLow { get; set; }
        public string BoostApyBalanceTierHigh { get; set; }
        public string BoostExpiration { get; set; }
        public string ApyToComparison { get; set; }
        public string SpecialImportantMessage { get; set; }
        public string LegaCopy { get; set; }
        public string TierLogic { get; set; }
        public string ObTierLogic { get; set; }
        public string ObInterestOptions { get; set; }
        public string BaseMargin { get; set; }
        public string BaseApy { get; set; }
        public string CustomProSavCDBonus { get; set; }
        public string MinbalToEarnLowTier { get; set; }
        /// <summary>
        /// The base bullets are five fixed slots and the boost bullets only three, so an extra
        /// bullet needs a new property, which changes the contract.
        /// </summary>
        public string BaseApyBulletPoint1 { get; set; }
        public string BaseApyBulletPoint2 { get; set; }
        public string BaseApyBulletPoint3 { get; set; }
        public string BaseApyBulletPoint4 { get; set; }
        public string BaseApyBulletPoint5 { get; set; }
        public string BaseApyHeader { get; set; }
        public string BoostApyHeader { get; set; }
        public string BoostApyBulletPoint1 { get; set; }
        public string BoostApyBulletPoint2 { get; set; }
        public string BoostApyBulletPoint3 { get; set; }
        public string NoteText { get; set; }
        /// <summary>
        /// Two fixed perk slots; a missing one stays null.
        /// </summary>
        public string MembershipPerkPoint1 { get; set; }
        public string MembershipPerkPoint2 { get; set; }
    }
}
