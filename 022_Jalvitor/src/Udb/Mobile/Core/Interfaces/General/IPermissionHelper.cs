namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPermissionHelper
    {
        /// <summary>Whether the permission is granted, asking for it when it can be asked.</summary>
        async System.Threading.Tasks.Task<bool> ValidatePermissionsAsync(Utilities.Enumerations.PermissionType permission)
            => await CheckAndRequestPermission(permission) == Utilities.Enumerations.DevicePermissionStatus.Allowed;

        System.Threading.Tasks.Task<Utilities.Enumerations.DevicePermissionStatus> AskPermissionsAsync(Utilities.Enumerations.DevicePermission permission, bool showSettingsWhenDenied);

        /// <summary>
        /// Where the permission stands, without asking; and asked for when it does not stand.
        /// </summary>
        System.Threading.Tasks.Task<Utilities.Enumerations.DevicePermissionStatus> CheckPermissionStatus(Utilities.Enumerations.PermissionType permission);
        System.Threading.Tasks.Task<Utilities.Enumerations.DevicePermissionStatus> CheckAndRequestPermission(Utilities.Enumerations.PermissionType permission);
    }
}
