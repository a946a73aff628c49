namespace Jalvitor.Udb.Mobile.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal sealed partial class AutomationIdResources {

        /// <summary>
        ///   Looks up a localized string similar to YourPorfolioTitleAutomationId.
        /// </summary>
        internal static string YourPorfolioTitleAutomationId {
            get {
                return ResourceManager.GetString("YourPorfolioTitleAutomationId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ZipCodeAutomationId.
        /// </summary>
        internal static string ZipCodeAutomationId {
            get {
                return ResourceManager.GetString("ZipCodeAutomationId", resourceCulture);
            }
        }
    }
}
