using System;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// Whether a page must be shown instead of an online call: a device that is not connected gets the
    /// app's error page (its type handed out), a connected one none.
    /// </summary>
    public static class MaintenancePageExtensions
    {
        public static bool IsNeedToShowMaintenancePage(this bool isConnected, out Type pageType)
        {
            pageType = isConnected ? null : typeof(Jalvitor.Udb.Mobile.UIControls.Pages.SomethingWentWrongPage);
            return !isConnected;
        }
    }
}
