/*
 * Adds the one-time-code page's alert titles, buttons, and service and connectivity messages to
 * AppResources. Each getter reads its own name through ResourceManager with the current Culture on
 * every read.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries the one-time-code page reads, each under its own name (null while the store has none).
    /// </summary>
    internal static partial class AppResources
    {
        /// <summary>
        /// OkButton and Okay below are distinct entries, as are OkButtonKey and OkText elsewhere in
        /// the class. Each name looks up its own text, so changing one leaves the others as they
        /// are.
        /// </summary>
        internal static string OkButton => ResourceManager.GetString(nameof(OkButton), Culture);
        internal static string AlertErrorTitleText => ResourceManager.GetString(nameof(AlertErrorTitleText), Culture);
        internal static string AlertInfoTitleText => ResourceManager.GetString(nameof(AlertInfoTitleText), Culture);
        internal static string ServiceResponseRetrieveMethodFailed => ResourceManager.GetString(nameof(ServiceResponseRetrieveMethodFailed), Culture);
        internal static string OTPManageTransactionsSendTitle => ResourceManager.GetString(nameof(OTPManageTransactionsSendTitle), Culture);
        internal static string OTPWireTransferContinue => ResourceManager.GetString(nameof(OTPWireTransferContinue), Culture);
        internal static string OTPSentSuccess => ResourceManager.GetString(nameof(OTPSentSuccess), Culture);
        internal static string SendOTPBadRequestMessage => ResourceManager.GetString(nameof(SendOTPBadRequestMessage), Culture);
        internal static string ApiResponseError => ResourceManager.GetString(nameof(ApiResponseError), Culture);
        /// <summary>
        /// No getter here falls back on a missing entry, so the connectivity title and message may
        /// be null.
        /// </summary>
        internal static string NoInternetConnectionMessage => ResourceManager.GetString(nameof(NoInternetConnectionMessage), Culture);
        internal static string NoInternetConnectionTitle => ResourceManager.GetString(nameof(NoInternetConnectionTitle), Culture);
        internal static string Okay => ResourceManager.GetString(nameof(Okay), Culture);
    }
}
