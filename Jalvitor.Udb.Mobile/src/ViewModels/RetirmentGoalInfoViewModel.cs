/*
 * Keeps no state of its own and passes all of its services to the enrollment base class. It wires
 * one header command that navigates to the goal investment page, and that command exists only
 * after InitializeCommands has run.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using static Jalvitor.Udb.Mobile.Core.Constants.PageNavigationKeys;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// Info screen whose only action is returning to goal selection.
    /// </summary>
    public sealed class RetirmentGoalInfoViewModel : EnrollmentBaseViewModel
    {
        /// <summary>
        /// None of the services are stored here, so _commandManager and _navigationService, used
        /// below, are members of the base class.
        /// </summary>
        public RetirmentGoalInfoViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
        }

        /// <summary>
        /// Stays null until InitializeCommands assigns it, and the private getter means outside
        /// code can set it but not read it.
        /// </summary>
        public ICommand TitleLeftIconCommand { private get; set; }

        /// <summary>
        /// Left empty because this screen has no values to load or validate.
        /// </summary>
        public override void Initialize()
        {
        }

        public override void InitializeCommands()
        {
            TitleLeftIconCommand = _commandManager.SetCommand(OnHeaderLeftTapCommand);
        }

        /// <summary>
        /// async void: a failed navigation is not awaited by any caller.
        /// </summary>
        private async void OnHeaderLeftTapCommand(object obj) =>
            await _navigationService.NavigateTo(nameof(GoalInvestmentPage));

    }
}
