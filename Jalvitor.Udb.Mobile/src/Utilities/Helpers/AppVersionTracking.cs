using Jalvitor.Udb.Mobile.Core.Services.General;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public static class AppVersionTracking
    {
        /// <summary>
        /// True on the first start of the installed build.
        /// </summary>
        public static bool FirstLaunchSinceBuild => VersionTracking.IsFirstLaunchForCurrentBuild;
    }
}
