using System;
using System.Runtime.CompilerServices;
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
    
    #region Public Methods
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowSettingsUI()
    {
        // Any failure to open the settings screen is swallowed, so the caller gets no sign that it
        // did not open.
        try
        {
            AppInfo.ShowSettingsUI();
        }
        catch
        {
        }
    }
    #endregion Public Methods
}
