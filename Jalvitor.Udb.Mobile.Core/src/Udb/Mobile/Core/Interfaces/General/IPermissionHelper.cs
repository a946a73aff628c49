namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPermissionHelper
    {
        /// <summary>The permission's status as the device answers now.</summary>
        async System.Threading.Tasks.Task<Utilities.Enumerations.DevicePermissionStatus> GetCurrentPermissionStatus<TPermission>() where TPermission : Xamarin.Essentials.Permissions.BasePermission, new()
            => await Xamarin.Essentials.Permissions.CheckStatusAsync<TPermission>() switch
            {
                Xamarin.Essentials.PermissionStatus.Granted => Utilities.Enumerations.DevicePermissionStatus.Granted,
                Xamarin.Essentials.PermissionStatus.Denied => Utilities.Enumerations.DevicePermissionStatus.Denied,
                _ => Utilities.Enumerations.DevicePermissionStatus.NotDetermined,
            };

        /// <summary>Done once the camera's permission is no longer what it was (checked each second).</summary>
        async System.Threading.Tasks.Task WhenPermissionStatusChanges()
        {
            var status = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.Camera>();
            while (await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.Camera>() == status)
                await System.Threading.Tasks.Task.Delay(1000);
        }

        /// <summary>Whether the permission is granted, asking for it when it can be asked.</summary>
        async System.Threading.Tasks.Task<bool> ValidatePermissionsAsync(Utilities.Enumerations.PermissionType permission)
            => await CheckAndRequestPermission(permission) == Utilities.Enumerations.DevicePermissionStatus.Allowed;

        System.Threading.Tasks.Task<Utilities.Enumerations.DevicePermissionStatus> AskPermissionsAsync(Utilities.Enumerations.DevicePermission permission, bool showSettingsWhenDenied);

        /// <summary>
        /// Where the permission stands, without asking; and asked for when it does not stand.
        /// </summary>
        System.Threading.Tasks.Task<Utilities.Enumerations.DevicePermissionStatus> CheckPermissionStatus(Utilities.Enumerations.PermissionType permission);
        System.Threading.Tasks.Task<Utilities.Enumerations.DevicePermissionStatus> CheckAndRequestPermission(Utilities.Enumerations.PermissionType permission);

        /// <summary>Asks for the device's permission of that type (the microphone) and tells where it stands.</summary>
        async System.Threading.Tasks.Task<Utilities.Enumerations.DevicePermissionStatus> CheckPermissions(Utilities.Enumerations.DevicePermissionType permission)
            => await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.Microphone>() == Xamarin.Essentials.PermissionStatus.Granted
                ? Utilities.Enumerations.DevicePermissionStatus.Granted
                : Utilities.Enumerations.DevicePermissionStatus.Denied;
    }
}
