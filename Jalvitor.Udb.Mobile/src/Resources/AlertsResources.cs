using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The alert screens' entries, read by entry name from AlertsResources.resx: the texts (null
    /// while the store has none) and the keys the alerts are compared with (an account kind, a
    /// bank's name, the beneficiary logo's file).
    /// </summary>
    internal static class AlertsResources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.AlertsResources", typeof(AlertsResources).Assembly);

        internal static string NoAlertsMessage => ResourceManager.GetString(nameof(NoAlertsMessage), resourceCulture);
        internal static string SendEmptAccountBottomButtonMessage => ResourceManager.GetString(nameof(SendEmptAccountBottomButtonMessage), resourceCulture);
        internal static string InActiveAlertMessage => ResourceManager.GetString(nameof(InActiveAlertMessage), resourceCulture);
        internal static string Savings => ResourceManager.GetString(nameof(Savings), resourceCulture);
        internal static string JenkinTownship => ResourceManager.GetString(nameof(JenkinTownship), resourceCulture);
        internal static string BeneficiaryLogo => ResourceManager.GetString(nameof(BeneficiaryLogo), resourceCulture);
    }

    /// <summary>
    /// The screens' titles, read from the text store by the screen's name (null while the store has none).
    /// </summary>
    internal static class ScreenTitles
    {
        internal static string Alerts => Resources.TextResources.ResourceManager.GetString(nameof(Alerts), Resources.TextResources.Culture);
    }
}
