/*
 * Gives the emergency fund step, and the portfolio and generic error messages shown beside it, one
 * read-only text property each. Every property passes its own name, taken with nameof, to Text
 * each time it is read, so nothing is cached and renaming a property changes the entry it asks
 * for.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The emergency fund step's texts, read from the store by their names (the name while the
    /// store holds none).
    /// </summary>
    internal static partial class AppResources
    {
        internal static string EmergencyFundPopup => Text(nameof(EmergencyFundPopup));
        internal static string EmergencyFundPopupWhy => Text(nameof(EmergencyFundPopupWhy));
        internal static string EmergencyFundPopupAccount => Text(nameof(EmergencyFundPopupAccount));
        internal static string EmergencyFundPopupAccountSubtitle => Text(nameof(EmergencyFundPopupAccountSubtitle));
        internal static string EmergencyFundPopupExample => Text(nameof(EmergencyFundPopupExample));
        internal static string EmergencyFundHYSA => Text(nameof(EmergencyFundHYSA));
        internal static string EmergencyFundMMA => Text(nameof(EmergencyFundMMA));
        internal static string EmergencyFundNoOptions => Text(nameof(EmergencyFundNoOptions));
        /// <summary>
        /// PortfolioErrorTitle and the three entries after it go through the same Text call as the
        /// emergency fund entries above, not the ResourceManager.GetString path that other parts of
        /// this class use.
        /// </summary>
        internal static string PortfolioErrorTitle => Text(nameof(PortfolioErrorTitle));
        internal static string PortfolioErrorDescription => Text(nameof(PortfolioErrorDescription));
        internal static string GenericErrorMessageTitle => Text(nameof(GenericErrorMessageTitle));
        internal static string GenericErrorMessage => Text(nameof(GenericErrorMessage));
    }
}
