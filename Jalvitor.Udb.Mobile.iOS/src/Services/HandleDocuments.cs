/*
 * iOS document handling that resolves main-thread and error services from the Xamarin.Forms
 * DependencyService when constructed, and answers the permission check and the permission request
 * with an already-completed Allowed result.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.iOS.Services;
using Jalvitor.Udb.Mobile.iOS.ViewControllers;
using Foundation;
using MobileCoreServices;
using UIKit;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
    public sealed class HandleDocuments : IHandleDocuments
    {
    private readonly IMainThreadService _mainThreadService;
        private readonly IErrorService _errorService;

        public HandleDocuments()
{
            // Both services are resolved once, here. DependencyService.Get returns null for an
            // unregistered interface, so they must be registered before this class is created.
            _mainThreadService = DependencyService.Get<IMainThreadService>();
            _errorService = DependencyService.Get<IErrorService>();
        }

        /// <summary>
        /// Documents are saved in the app's own storage, which needs no permission on iOS.
        /// </summary>
        public Task<DevicePermissionStatus> VerifyDownloadPermission() => Task.FromResult(DevicePermissionStatus.Allowed);

        /// <summary>
        /// The request never prompts the user: it returns the same completed result as the check,
        /// so callers can treat the two alike.
        /// </summary>
        public Task<DevicePermissionStatus> RequestDownloadPermission() => VerifyDownloadPermission();
    }
}
