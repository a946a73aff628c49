/*
 * A popup view model that adds one command of its own: TitleLeftIconCommand hides the progress
 * dialog and then pops the navigation stack. The injected services reach EnrollmentBaseViewModel
 * through the constructor. TitleLeftIconCommand stays null until InitializeCommands runs.
 */
using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Utilities.Commands;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Mitek
{
    /// <summary>
    /// Backs the information popup opened from the verify-identity question link.
    /// </summary>
    public sealed class VerifyUploadIDInfoViewModel : EnrollmentBaseViewModel
    {
        private readonly IProgressDialogService _progressDialogService;

        /// <summary>
        /// Assigned directly in InitializeCommands, which skips the property setter, so SetProperty
        /// is not called for that first assignment.
        /// </summary>
        private ICommand _titleLeftIconCommand;

        /// <summary>
        /// Passes every service on to the base constructor, the last two as named arguments; only
        /// the progress dialog service is also kept in this class.
        /// </summary>
        public VerifyUploadIDInfoViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, Jalvitor.Udb.Mobile.Core.Interfaces.General.IUtmCodeService utmCodeService, Jalvitor.Udb.Mobile.Core.Interfaces.DataService.IEnrollmentInfoHelper applicationInfoHelper)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService, utmCodeService: utmCodeService, applicationInfoHelper: applicationInfoHelper)
        {
            _progressDialogService = progressDialogService;
        }

        public ICommand TitleLeftIconCommand
        {
            get => _titleLeftIconCommand;
            set => SetProperty(ref _titleLeftIconCommand, value);
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        public override void InitializeCommands()
        {
            // Base commands are set up first, and this popup's own command is added after them.
            base.InitializeCommands();

            // Hides any open progress dialog before closing the popup, so the dialog does not stay
            // visible over the page beneath.
            _titleLeftIconCommand = AsyncCommand.Create(async () =>
            {
                _progressDialogService.Hide();
                // Hide has already run before this await, so the dialog is hidden even if the pop
                // fails.
                await _navigationService.PopAsync();
            });
        }
    }
}
