using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Models.Borrow;
using Jalvitor.Udb.Mobile.Resources.AppText;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// The ids of the loan payment's detail rows.
    /// </summary>
    public static class DetailIdConstant
    {
        public const string TypeTransfer = nameof(TypeTransfer);
        public const string DateTransfer = nameof(DateTransfer);
        public const string DateEnd = nameof(DateEnd);
        public const string Amount = nameof(Amount);
        public const string AccountDestination = nameof(AccountDestination);
    }

    /// <summary>
    /// The names of the styles the detail rows take.
    /// </summary>
    public static partial class ResourceConstant
    {
        /// <summary>The OK button's text (the text store's entry).</summary>
        public static string Ok => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(Ok), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        public const string Style_LightDescriptionLargeRegularStyle = nameof(Style_LightDescriptionLargeRegularStyle);
        public const string Style_DescriptionDefaultLargeBoldStyle = nameof(Style_DescriptionDefaultLargeBoldStyle);
        /// <summary>The placeholder sent for an ID side the workflow already holds.</summary>
        public const string LeftIcon = nameof(LeftIcon);
    }

    /// <summary>
    /// The concepts of a payment's breakdown rows (a row's Concept; its Data the amount as a number).
    /// </summary>
    public static class ConceptConstant
    {
        public const string Total = nameof(Total);
        public const string Principal = nameof(Principal);
        public const string Additional_Principal = nameof(Additional_Principal);
        public const string Fee = nameof(Fee);
        public const string Past_Due = nameof(Past_Due);
    }

    /// <summary>
    /// The rows of a payment's total: the total first, then what makes it up (the principal, the additional
    /// principal and the fee, where there is one).
    /// </summary>
    public static class TransferTotalBreakdownHelper
    {
        public static List<DetailItem> GetDetailList(TotalBreakdownModel breakdown)
        {
            var rows = new List<DetailItem> { Row(ConceptConstant.Total, breakdown.Total), Row(ConceptConstant.Principal, breakdown.PrincipalAmount) };
            if (breakdown.AdditionalPrincipalAmount != 0) rows.Add(Row(ConceptConstant.Additional_Principal, breakdown.AdditionalPrincipalAmount));
            if (breakdown.AccountFee != 0) rows.Add(Row(ConceptConstant.Fee, breakdown.AccountFee));
            return rows;
        }

        private static DetailItem Row(string concept, decimal amount)
            => new DetailItem { Id = concept, Concept = concept, Data = amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) };
    }

    /// <summary>
    /// The date formats the loan payment's rows show.
    /// </summary>
    public static class PreferencesConstant
    {
        public const string LongMonthAndDayFormat_Key = "MMMM d";
        public const string MonthDayYearSlashFormat_Key = "MM/dd/yyyy";

        /// <summary>The payoff's to-account label: the entry of its own name in the app's resources.</summary>
        public static string RemainingLoan_To_AccountLabel => UDBTexts.GetText();
    }

    /// <summary>
    /// A one-time (Normal) or a scheduled loan payment.
    /// </summary>
    public static class TransferTypeConstant
    {
        public const string Normal = nameof(Normal);
        public const string Scheduled = nameof(Scheduled);
    }

    /// <summary>
    /// The account groups a payment goes to.
    /// </summary>
    public static class AccountGroupConstant
    {
        public const string Borrow = nameof(Borrow);
    }

    /// <summary>
    /// The loan payment's texts: each is the entry of its own name in the app's resources.
    /// </summary>
    public static class BorrowPaymentConstants
    {
        public static string BorrowPayment_Unavailable_Title => UDBTexts.GetText();
        public static string BorrowPayment_Unavailable_Caption => UDBTexts.GetText();
        public static string BorrowPayment_Try_Later_CTA => UDBTexts.GetText();
        public static string BorrowPayment_Label_Card_Nickname => UDBTexts.GetText();
    }
}
