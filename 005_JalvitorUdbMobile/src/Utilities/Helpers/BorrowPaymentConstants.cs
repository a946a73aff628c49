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
    public static class ResourceConstant
    {
        public const string Style_LightDescriptionLargeRegularStyle = nameof(Style_LightDescriptionLargeRegularStyle);
    }

    /// <summary>
    /// The date formats the loan payment's rows show.
    /// </summary>
    public static class PreferencesConstant
    {
        public const string LongMonthAndDayFormat_Key = "MMMM d";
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
    }
}
