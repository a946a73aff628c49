namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPermissionHelper
    {
        System.Threading.Tasks.Task<Utilities.Enumerations.DevicePermissionStatus> AskPermissionsAsync(Utilities.Enumerations.DevicePermission permission, bool showSettingsWhenDenied);
    }
}
