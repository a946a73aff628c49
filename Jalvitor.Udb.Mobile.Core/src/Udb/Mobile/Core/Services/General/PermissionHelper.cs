/*
 * Asks for and checks device permissions through Xamarin.Essentials, and turns the platform's
 * PermissionStatus into the app's DevicePermissionStatus. The phone and camera permission objects
 * are created lazily on first use and then reused. AskPermissionsAsync works on the phone
 * permission and can open the app's settings page after a refusal. The two camera methods share
 * one status mapping, StatusOf, which differs from the one AskPermissionsAsync uses.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;
using DryIoc;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Services.General;

public sealed class PermissionHelper : IPermissionHelper
{
    #region Public Properties
    public Lazy<BasePermission> PhonePermission
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }
    
    public Lazy<BasePermission> CameraPermission
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }
    #endregion Public Properties

    public PermissionHelper()
    {
        // Lazy waits to build each permission object until Value is first read, and then returns
        // that same object.
        PhonePermission = new Lazy<BasePermission>(() => new Phone());
        CameraPermission = new Lazy<BasePermission>(() => new Camera());
    }
    
    #region Public Methods
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowSettingsUI()
    {
        // Any failure to open the settings page is swallowed, so callers that show settings after
        // a refusal get no exception from here.
        try
        {
            AppInfo.ShowSettingsUI();
        }
        catch
        {
        }
    }

    /// <summary>
    /// Asks the user for the permission (the platform asks only the first time) and, when it is not
    /// granted and showSettingsWhenDenied is set, opens the app's settings.
    /// </summary>
    public async Task<DevicePermissionStatus> AskPermissionsAsync(DevicePermission permission, bool showSettingsWhenDenied)
    {
        var status = await PhonePermission.Value.RequestAsync();
        if (status != PermissionStatus.Granted && showSettingsWhenDenied)
            ShowSettingsUI();
        // Here Denied stays Denied, Restricted becomes Forbidden and Disabled becomes
        // NotAvailable. Unknown, or any other value, becomes NotDetermined.
        return status switch
        {
            PermissionStatus.Granted => DevicePermissionStatus.Granted,
            PermissionStatus.Denied => DevicePermissionStatus.Denied,
            PermissionStatus.Restricted => DevicePermissionStatus.Forbidden,
            PermissionStatus.Disabled => DevicePermissionStatus.NotAvailable,
            _ => DevicePermissionStatus.NotDetermined
        };
    }

    /// <summary>
    /// Where the camera permission stands: not asked yet reads NotAvailable (the screen then asks),
    /// refused or restricted NotGranted.
    /// </summary>
    public async Task<DevicePermissionStatus> CheckPermissionStatus(PermissionType permission)
        => StatusOf(await CameraPermission.Value.CheckStatusAsync());

    /// <summary>
    /// Asks for the camera permission and maps the answer with the same rule as
    /// CheckPermissionStatus.
    /// </summary>
    public async Task<DevicePermissionStatus> CheckAndRequestPermission(PermissionType permission)
        => StatusOf(await CameraPermission.Value.RequestAsync());

    /// <summary>
    /// Only Granted and Unknown get results of their own; Denied, Restricted, Disabled and any
    /// other status read as NotGranted.
    /// </summary>
    private static DevicePermissionStatus StatusOf(PermissionStatus status) => status switch
    {
        PermissionStatus.Granted => DevicePermissionStatus.Granted,
        PermissionStatus.Unknown => DevicePermissionStatus.NotAvailable,
        _ => DevicePermissionStatus.NotGranted
    };
    #endregion Public Methods
}
