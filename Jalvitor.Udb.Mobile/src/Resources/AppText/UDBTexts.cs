/*
 * Looks each payment text up through GetText, which takes its key from the calling property's name
 * through CallerMemberName. Every property body is therefore the same call, and each key follows
 * its property's name.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Resources.AppText
{
    /// <summary>
    /// The payment pages' texts: each is the entry of its own name in the app's resources.
    /// </summary>
    public static class UDBTexts
    {
        /// <summary>
        /// The compiler fills in key with the calling member's name, which here is the property's
        /// name, and an explicit argument would replace it. The lookup uses AppResources' shared
        /// ResourceManager and Culture and returns null for a missing entry, with no fallback to
        /// the name.
        /// </summary>
        internal static string GetText([CallerMemberName] string key = null) => AppResources.ResourceManager.GetString(key, AppResources.Culture);

        /// <summary>
        /// Renaming any of these properties renames the entry it reads, because the key is taken
        /// from the member name when the code is compiled.
        /// </summary>
        public static string AddEditListPageMemoEarlyEmailText => GetText();
        public static string AddEditListPage_FrequenceAlert => GetText();
        public static string AddEditListPage_FrequenceFrecuency => GetText();
        public static string AddEditListPage_FrequenceMemo => GetText();
        public static string AddEditListPage_FrequenceOnce => GetText();
        public static string AmountValidation_MoreThanZero => GetText();
        public static string AmountValidation_OverBalance => GetText();
        public static string AmountValidation_OverMaximum => GetText();
        public static string PaymentsHomePage_CheckByMailProper => GetText();
        public static string ScheduledPaymentPage_AmountProperty => GetText();
        public static string ScheduledPaymentPage_Helper => GetText();
        public static string ScheduledPaymentPage_ModalConfirmation => GetText();
        public static string ScheduledPaymentPage_PaymentDateAlert => GetText();
        public static string TransferSuccessPage_From => GetText();
    }
}
