using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.CreditScores;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// The kind of a loan row of the mortgage tile: the credit profile's kinds.
    /// </summary>
    public enum MortageAccountType
    {
        Mortgage,
        HomeEquity,
        Autoloan,
        Other
    }

    /// <summary>
    /// The credit profile's loans as the mortgage tile's rows: the lender, the share of the loan
    /// paid (the amount lent less the principal owed), what is paid and the amount lent.
    /// </summary>
    public static class MortageAccountItemExtensions
    {
        /// <summary>The loan's row; none for a loan of another kind.</summary>
        public static MortageAccountItem GetAsObjectMortgageType(this UdbExploreCreditSummaryResponse summaryResponse, UdbCreditLoan credit)
            => credit.ProductTypeGroupClass == CreditTypeLookupType.Other ? null : ToMortageAccountItem(credit);

        /// <summary>A row for each of the profile's loans.</summary>
        public static IEnumerable<MortageAccountItem> GetAsMortgageCollection(this UdbExploreCreditSummaryResponse summaryResponse)
            => summaryResponse?.Loans?.Select(ToMortageAccountItem) ?? Enumerable.Empty<MortageAccountItem>();

        private static MortageAccountItem ToMortageAccountItem(UdbCreditLoan credit)
        {
            var paid = credit.OriginalAmount - credit.PrinBalNow;
            var paidShare = credit.OriginalAmount > 0 ? (double)(paid / credit.OriginalAmount) : 0;
            return new MortageAccountItem
            {
                AccountName = credit.LenderName,
                PaidPercentage = paidShare,
                PaidAmount = paid.GetCurrencyFormat(),
                PaidPercentageDescription = paidShare.ToString("P0", System.Globalization.CultureInfo.GetCultureInfo("en-US")),
                PaidDescription = paid.GetCurrencyFormat(),
                TotalDescription = credit.OriginalAmount.GetCurrencyFormat(),
                Template = Enums.MortageAccountTemplate.Account,
                MortageAccountType = System.Enum.Parse<MortageAccountType>(credit.ProductTypeGroupClass.ToString())
            };
        }
    }
}
