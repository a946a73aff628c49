/*
 * Opens the device's phone dialer with a number, optionally joined to an extension by a comma.
 * Each attempt first asks for the phone permission, without sending the user to settings, and does
 * nothing unless it is granted. Any exception from opening the dialer is dropped, so callers get
 * no sign of failure.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using DryIoc;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Core.Services.General;

public sealed class PhoneDialerService : IPhoneDialerService
{
    private const string ExtensionSign = ",";
    private IPhoneService _phoneService;
    private IPermissionHelper _permissionHelper;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PhoneDialerService(
        IPhoneService phoneService,
        IPermissionHelper permissionHelper)
    {
        _phoneService = phoneService;
        _permissionHelper = permissionHelper;
    }

    public async Task OpenPhoneDialerAsync(string number, string extension = "")
    {
        // Only a null extension throws here. A null number is appended by StringBuilder as
        // nothing.
        if (extension is null)
            throw new ArgumentNullException(nameof(extension));

        // For number "5551234" and extension "89", this builds "5551234,89".
        var phoneNumber = new StringBuilder()
            .Append(number)
            .Append(ExtensionSign)
            .Append(extension)
            .ToString();
        
        await OpenPhoneDialerAsync(phoneNumber);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public async Task OpenPhoneDialerAsync(string phoneNumber)
    {
        var hasPermission = await HasPermissionToDial();
        // Returns without opening the dialer when the permission comes back as anything other than
        // granted.
        if (!hasPermission)
            return;

        try
        {
            _phoneService.PhoneDialer.Open(phoneNumber);
        }
        catch (ArgumentNullException)
        {
        }
        catch (FeatureNotSupportedException)
        {
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Just if the user has permitted the app to make phone calls
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private async Task<bool> HasPermissionToDial()
    {
        // Passing false keeps the settings page from opening when the permission is refused.
        var phonePermissionResult = await _permissionHelper.AskPermissionsAsync(DevicePermission.Phone, false);
        return phonePermissionResult.IsGranted();
    }
}
