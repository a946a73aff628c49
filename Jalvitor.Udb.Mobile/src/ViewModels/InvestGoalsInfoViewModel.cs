/*
 * Supports the investment goals information popup. The constructor passes its services, including
 * the UTM code service and enrollment info helper by parameter name, to the enrollment base view
 * model. It keeps only the resource manager, which the left header tap handler uses to close the
 * popup. Initialize and InitializeCommands are empty, so the header title and left icon command
 * hold only what outside code assigns.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class InvestGoalsInfoViewModel : EnrollmentBaseViewModel
    {
        /// <summary>
        /// The only service this class keeps; the other constructor arguments go to the base.
        /// </summary>
        private readonly IResourceManager _resourceManager;
        private string _headerTitle;
        private ICommand _titleLeftIconCommand;

        public InvestGoalsInfoViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, Jalvitor.Udb.Mobile.Core.Interfaces.General.IUtmCodeService utmCodeService, Jalvitor.Udb.Mobile.Core.Interfaces.DataService.IEnrollmentInfoHelper applicationInfoHelper)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService, utmCodeService: utmCodeService, applicationInfoHelper: applicationInfoHelper)
        {
            _resourceManager = resourceManager;
        }

        /// <summary>
        /// The getter is private, so outside code can assign the command but only this class can
        /// read it.
        /// </summary>
        public ICommand TitleLeftIconCommand { private get => _titleLeftIconCommand; set => _titleLeftIconCommand = value; }

        public string HeaderTitle { private get => _headerTitle; set => _headerTitle = value; }

        /// <summary>
        /// Neither override calls the base method, so any base setup for Initialize or
        /// InitializeCommands is skipped here.
        /// </summary>
        public override void Initialize()
        {
        }

        public override void InitializeCommands()
        {
        }

        /// <summary>
        /// Closing the popup is delegated to the resource manager; being async void, a failure here
        /// is not reported to the command that raised it.
        /// </summary>
        private async void OnHeaderLeftTapCommand(object obj)
        {
            await _resourceManager.ClosePopupAsync();
        }
    }
}
