namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The app's own settings as text: the days the alerts list shows until the customer filters it (Last30Days).
    /// </summary>
    public static class AppSettingsEnvironment
    {
        public const string AlertsFilterDays = "30";
    }
}
