namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The app's stored configuration; a new one is stored at the first start and again when the
    /// application token's date turns out to be in UTC (App.InitializePreferences).
    /// </summary>
    public sealed class ApplicationConfig
    {
        /// <summary>The dialogs' OK and the error toast's texts (the MobileResources text store).</summary>
        public static string DialogOk => Jalvitor.Udb.Mobile.Utilities.Constants.StringConstants.Ok;
        public static string Error_Occured => Constants.MobileResources.Error_Occured;
    }
}
