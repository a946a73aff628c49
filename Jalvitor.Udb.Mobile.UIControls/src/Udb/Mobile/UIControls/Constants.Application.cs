namespace Jalvitor.Udb.Mobile.UIControls
{
    public static partial class Constants
    {
        /// <summary>
        /// The app's name as the device gives it, sent with the controls' own downloads; empty
        /// where the platform cannot give it.
        /// </summary>
        public static string ApplicationName => Jalvitor.Udb.Mobile.Utilities.Settings.GeneralSettings.GetApplicationHeaders()["X-App-Name"];
    }
}
