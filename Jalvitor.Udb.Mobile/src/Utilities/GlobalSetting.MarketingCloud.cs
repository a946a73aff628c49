using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The push registration's settings (MarketingCloudHelper): the Marketing Cloud keys the app's
    /// environment constants hold, the bank's values (empty until the bank sets them; the README's
    /// Settings table lists them), and the addresses, built on the back end's address.
    /// </summary>
    public sealed partial class GlobalSetting
    {
        private static string BackendAddress => (System.Environment.GetEnvironmentVariable(EnvironmentsService.BackendAddressSetting) ?? EnvironmentsService.DefaultBackendAddress).TrimEnd('/');

        /// <summary>Production shows no toast of the registration's states.</summary>
        public static bool IsMCProduction => DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.IEnvironmentsService>().GetCurrentEnvironment()
            is Core.Utilities.Enumerations.Environments.Production or Core.Utilities.Enumerations.Environments.ProductionCloud;

        public static string AppID => EnvironmentConstants.AppID;
        public static string AccesToken => EnvironmentConstants.AccessToken;
        public static string Mid => EnvironmentConstants.MID;
        public static string GCMSenderId => EnvironmentConstants.SenderID;
        public static string MarketingCloudUrl => EnvironmentConstants.MarketingCloudServerUrl;
        public static string BundleId => EnvironmentConstants.AppIdentifier;

        public static string EndPoint { get; set; } = string.Empty;
        public static string MCApiDns { get; set; } = string.Empty;
        public static bool InboxEnabled { get; set; }
        public static bool LocateMeEnabled { get; set; }
        public static bool BankingPrivateMc { get; set; }
        public static string MarketingCloudClientType { get; set; } = string.Empty;
        public static string CrgIdLegacy { get; set; } = string.Empty;

        public static bool DataHubEnabled { get; set; }
        public static string DataHubAppKey { get; set; } = string.Empty;
        public static string DataHubConversionsEventName { get; set; } = string.Empty;
        public static string DataHubWatchlistEventName { get; set; } = string.Empty;
        /// <summary>The data hub's host and path (the caller puts https:// before it).</summary>
        public static string DataHubBaseUri => new System.Uri(BackendAddress).Authority + "/" + nameof(DataHubBaseUri);

        /// <summary>The device enrollment check: its identity host, its address (the environment's prefix, then
        /// the API's version), the caller's headers and body codes, and its time limit in seconds.</summary>
        public static string IdentityAuthenticationHost => BackendAddress + "/" + nameof(IdentityAuthenticationHost);
        public static string Jg6363Environment => BackendAddress + "/";
        public static string ApiVersion6363 { get; set; } = "v1/";
        public static string UID { get; set; } = string.Empty;
        public static string BusinessApplication { get; set; } = string.Empty;
        public static string Channel { get; set; } = string.Empty;
        public static string SubChannel { get; set; } = string.Empty;
        public static string EnrollmentCheckMethod { get; set; } = string.Empty;
        public static string EnrollmentCheckPath { get; set; } = string.Empty;
        public static int VerifyDeviceEnrolledTimeout { get; set; } = 30;
    }
}
