/*
 * Holds a URL and a title for a web page and, each time the page is navigated to, replaces the
 * enrollment header's left-tap command with an exit confirmation. The constructor passes every
 * service to the base and keeps only navigation and text resources, which that command uses.
 * InitializeCommands does nothing, so the header command exists only once OnNavigating has run;
 * the navigation parameter is ignored. Confirming the popup dismisses it and pops a modal, while
 * any other answer leaves the page open.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment
{
    public sealed class GenericWebViewViewModel : EnrollmentBaseViewModel
    {

        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;

        private string _url;
        private string _title;

        public GenericWebViewViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IUtmCodeService utmCodeService, Jalvitor.Udb.Mobile.Core.Interfaces.DataService.IEnrollmentInfoHelper applicationInfoHelper)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService, utmCodeService: utmCodeService, applicationInfoHelper: applicationInfoHelper)
        {
            _navigationService = navigationService;
            _resourceManager = resourceManager;
        }
        /// <summary>
        /// Both setters go through the base SetValue helper with their backing field; nothing in
        /// this class reads URL or Title itself.
        /// </summary>
        public string URL { get => _url; set => SetValue(ref _url, value); }
        public string Title { get => _title; set => SetValue(ref _title, value); }

        public sealed override void InitializeCommands()
        {
        }

        public sealed override void OnNavigating<TParam>(TParam parameter)
        {
            // The handler ignores its argument, so any value passed to Execute gives the same
            // behavior; each tap reads the four exit-dialog texts afresh.
            EnrollmentHeaderViewModel.OnHeaderLeftTapCommand = new Command(async (dialogModalType) =>
            {
                var title = _resourceManager.GetText("DialogModalExit.Title");
                var content = _resourceManager.GetText("DialogModalExit.Content");
                var resend = _resourceManager.GetText("DialogModalExit.OkButton");
                var ignore = _resourceManager.GetText("DialogModalExit.CancelButton");
                var controlChoice = await _navigationService.DisplayNotificationPopup(title, content, resend, ignore, true);

                // Only a Yes result closes anything; No or any other value returns without
                // dismissing or navigating.
                if (controlChoice is YesNo.Yes)
                {
                    _navigationService.DismissPopup();
                    // The modal pop is awaited through MainThread.InvokeOnMainThreadAsync, so it
                    // runs on the UI thread whichever thread resumed after the popup.
                    await Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(async () => await _navigationService.PopModalAsync(1));
                }
            });
        }
    }
}
