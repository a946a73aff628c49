using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    public static class DevicePermissionStatusExtensions
    {
        /// <summary>
        /// Whether the user has let the app use the permission.
        /// </summary>
        public static bool IsGranted(this DevicePermissionStatus status)
            => status == DevicePermissionStatus.Granted || status == DevicePermissionStatus.Allowed;
    }
}
