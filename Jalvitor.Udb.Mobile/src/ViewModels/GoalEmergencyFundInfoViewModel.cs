/*
 * Backs the emergency-fund information page, where a single header command pops the navigation
 * stack and everything else comes from EnrollmentBaseViewModel. The constructor forwards its
 * services to the base class and keeps its own references to seven of them. The command manager
 * wires the back handler into the command, and the navigation service performs the pop. The getter
 * returns whatever SetCommand wrote into the backing field, so the back action exists only after
 * the property has been assigned once.
 */
using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// Information screen for the emergency-fund goal type; its only behaviour is returning to the
    /// previous page from the header.
    /// </summary>
    public sealed class GoalEmergencyFundInfoViewModel : EnrollmentBaseViewModel
    {
        #region Commands

        /// <summary>
        /// Bound by the page header's left icon; assigning this property is what creates the
        /// command.
        /// </summary>
        public ICommand TitleLeftIconCommand
        {
            // Returns null until the setter has run at least once, since the setter's SetCommand
            // call is the only writer of the private backing field.
            get => titleLeftIconCommand;
            set
            {
                // The setter ignores the assigned value and always binds the command to
                // OnHeaderLeftTapCommand, so any assignment just wires up the back action.
                _commandManager.SetCommand(ref titleLeftIconCommand, OnHeaderLeftTapCommand, _commandManager.CanCommandExecuteDefault);
            }
        }

        #endregion

        #region Private variables

        private readonly INavigationService _navigationService;
        private readonly ICommandManager _commandManager;
        private readonly ILoadingService _loadingService;
        private readonly IDialogService _dialogService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ILocalStorageManager _localStorageManager;
        /// <summary>
        /// Filled by reference inside SetCommand rather than by a direct assignment in this class.
        /// </summary>
        private ICommand titleLeftIconCommand;

        #endregion

        /// <summary>
        /// Arguments reach the base constructor by position, except utmCodeService and
        /// applicationInfoHelper, which are matched by name; positional order must follow the base
        /// signature.
        /// </summary>
        public GoalEmergencyFundInfoViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, Jalvitor.Udb.Mobile.Core.Interfaces.General.IUtmCodeService utmCodeService, Jalvitor.Udb.Mobile.Core.Interfaces.DataService.IEnrollmentInfoHelper applicationInfoHelper)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService, utmCodeService: utmCodeService, applicationInfoHelper: applicationInfoHelper)
        {
            // These fields hold the same instances already passed to base, so this class can call
            // them directly.
            _navigationService = navigationService;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _applicationProperties = applicationProperties;
            _enrollApiHandler = enrollApiHandler;
            _localStorageManager = localStorageManager;
        }

        /// <summary>
        /// An override that only calls base leaves initialization identical to the base class.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
        }
        /// <summary>
        /// Likewise adds no commands beyond those the base class sets up.
        /// </summary>
        public override void InitializeCommands()
        {
            base.InitializeCommands();
        }

        /// <summary>
        /// async void because it is a command handler; a failure in PopAsync is not caught here.
        /// </summary>
        private async void OnHeaderLeftTapCommand(object obj) => await _navigationService.PopAsync(); 
    }
}
