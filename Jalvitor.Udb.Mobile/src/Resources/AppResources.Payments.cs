/*
 * Adds the bill-pay editing pages' texts to AppResources. Each getter looks up its own name
 * through ResourceManager with the current Culture on every read and returns GetString's result
 * unchanged.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries the bill-pay editing pages read, each under its own name (null while the store has none).
    /// </summary>
    internal static partial class AppResources
    {
        /// <summary>
        /// These keys start with a lower-case letter, as their names do, so the store's entries
        /// must be spelled the same way. Because C# names are case-sensitive, save and a Save would
        /// be two different members with two different keys.
        /// </summary>
        internal static string save => ResourceManager.GetString(nameof(save), Culture);
        internal static string loadingSchedulingPaymentText => ResourceManager.GetString(nameof(loadingSchedulingPaymentText), Culture);
        internal static string errorOccurredWhileRequestText => ResourceManager.GetString(nameof(errorOccurredWhileRequestText), Culture);
        internal static string confirmationText => ResourceManager.GetString(nameof(confirmationText), Culture);
        internal static string maxNumberOfPaymentsMessageText => ResourceManager.GetString(nameof(maxNumberOfPaymentsMessageText), Culture);
        internal static string numberOfPaymentMustAddUpMessage => ResourceManager.GetString(nameof(numberOfPaymentMustAddUpMessage), Culture);
        internal static string invalidAmountNumberOfPayment => ResourceManager.GetString(nameof(invalidAmountNumberOfPayment), Culture);
        internal static string paymentAlertEmailText => ResourceManager.GetString(nameof(paymentAlertEmailText), Culture);
    }
}
