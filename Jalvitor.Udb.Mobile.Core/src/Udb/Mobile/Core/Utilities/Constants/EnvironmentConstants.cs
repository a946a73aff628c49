/*
 * Holds environment-wide settings: the current Environments value, fixed keys as constants, and
 * app, store and service identifiers as static fields. The fields have no initializers, so until
 * some code assigns them the strings read null, the logging flag reads false, and Environment
 * holds the enum's zero value.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    public static class EnvironmentConstants
    {
        public static Environments Environment;

        #region AppCenter
        public const string AppCenteriOS = "YOUR_APPCENTER_IOS_APP_SECRET";
        public const string AppCenterAndroid = "YOUR_APPCENTER_ANDROID_APP_SECRET";
        #endregion AppCenter

        public const string MiSnapKey = "YOUR_MISNAP_LICENSE_KEY";

        public static string AppIdentifier;
        public static string AppStoreId;
        public static string AppStoreIdentifier;
        public static string PendoAndroidKey;
        public static string PendoiOSKey;

        public static string AppID;
        public static string AccessToken;
        public static string MID;
        public static string SenderID;
        public static string MarketingCloudServerUrl;

        public static bool WantToGetLogsFromAPIRequests;
    }
}
