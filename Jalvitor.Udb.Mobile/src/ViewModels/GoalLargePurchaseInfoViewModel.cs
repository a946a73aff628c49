/*
 * Backs the large-purchase information page, which offers nothing but a header back action.
 * Services arrive through the constructor and go to EnrollmentBaseViewModel, and seven of them are
 * also kept in local fields. When TitleLeftIconCommand is assigned, the command manager turns
 * OnHeaderLeftTapCommand into an ICommand. The navigation service then pops the page whenever that
 * command executes.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System;
using System.Windows.Input;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// Information screen for the large-purchase goal, reached from the time-horizon screen's about
    /// tap; it only pops back.
    /// </summary>
    public sealed class GoalLargePurchaseInfoViewModel : EnrollmentBaseViewModel
    {
        #region Commands

        /// <summary>
        /// The header's left icon binds here; until some assignment runs the setter, the getter has
        /// no command to hand out.
        /// </summary>
        public ICommand TitleLeftIconCommand
        {
            // Reads the field that SetCommand filled through its ref parameter, or null if it
            // never ran.
            get => titleLeftIconCommand;
            set
            {
                // Whatever value is assigned is discarded; the setter only registers the back
                // handler.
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
        /// Written only through the ref argument in the setter above.
        /// </summary>
        private ICommand titleLeftIconCommand;

        #endregion

        /// <summary>
        /// The parameter list matches the emergency-fund info view model; utmCodeService and
        /// applicationInfoHelper reach the base by name, the rest by position.
        /// </summary>
        public GoalLargePurchaseInfoViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, Jalvitor.Udb.Mobile.Core.Interfaces.General.IUtmCodeService utmCodeService, Jalvitor.Udb.Mobile.Core.Interfaces.DataService.IEnrollmentInfoHelper applicationInfoHelper)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService, utmCodeService: utmCodeService, applicationInfoHelper: applicationInfoHelper)
        {
            // Local copies of services already handed to the base class.
            _navigationService = navigationService;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _applicationProperties = applicationProperties;
            _enrollApiHandler = enrollApiHandler;
            _localStorageManager = localStorageManager;
        }

        /// <summary>
        /// Adds no steps of its own, so startup matches the base class.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
        }
        /// <summary>
        /// Same for command setup; TitleLeftIconCommand is not created here and still depends on
        /// its setter.
        /// </summary>
        public override void InitializeCommands()
        {
            base.InitializeCommands();
        }

        /// <summary>
        /// Pops this page so the user lands on the screen that pushed it; exceptions are not
        /// handled here.
        /// </summary>
        private async void OnHeaderLeftTapCommand(object obj) => await _navigationService.PopAsync();
    }
}
