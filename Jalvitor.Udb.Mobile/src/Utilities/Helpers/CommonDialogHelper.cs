using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public sealed class CommonDialogHelper : ICommonDialogHelper
    {
        /// <summary>
        /// Services are taken from the Xamarin.Forms DependencyService when the helper is created,
        /// not injected.
        /// </summary>
        private IDialogService _dialogService = DependencyService.Get<IDialogService>();
        private IAlertService _alertService = DependencyService.Get<IAlertService>();
        private IBrowserURLHelper _browserURLHelper = DependencyService.Get<IBrowserURLHelper>();

        /// <summary>
        /// Tells the user that the link leaves the app; the browser opens it only when they go on.
        /// </summary>
        public async System.Threading.Tasks.Task ShowLeaveJalvitorAppDialog(string url)
        {
            if (await _alertService.DisplayYesNoAlert(Resources.TextResources.LeaveJalvitorAppText, Resources.TextResources.LeaveJalvitorAppDescriptionText,
                    Resources.TextResources.ContinueText, Resources.TextResources.CancelText))
            {
                await _browserURLHelper.OpenURL(url);
            }
        }
    }
}
