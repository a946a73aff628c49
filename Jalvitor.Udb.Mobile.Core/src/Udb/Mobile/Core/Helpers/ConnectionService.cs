/*
 * Shows the no-connection alert: its title, message and OK caption come from the app's resource
 * manager and go to the navigation service's DisplayAlert.
 */
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The alert shown when data can't be had for want of a connection.
    /// </summary>
    public static class ConnectionService
    {
        public static Task ShowConnectionAlert()
        {
            // Both services are resolved from the container on each call, so the container must be
            // set up before the first alert.
            var resources = AppContainer.Instance.Resolve<IResourceManager>();
            return AppContainer.Instance.Resolve<INavigationService>().DisplayAlert(
                resources.GetResource<string>("Page_Log_Error_NetworkUnavailable_Title"),
                resources.GetResource<string>("Page_Log_Error_NetworkUnavailable_Message"),
                resources.GetResource<string>("Action_Ok"));
        }
    }
}
