/*
 * Shows the error state for one account application and keeps the chat option at hand. The
 * selected workflow and status arrive through ApplyQueryAttributes. Initialize then marks the
 * application viewed, forces the in-progress status for the duplicate-SSN workflow and starts
 * InitializeAsync. InitializeAsync reads the accounts through the cache and falls back to the
 * error modal when none come back. ViewApplicationCommand runs RequestViewApplication, and
 * ButtonCallCommand opens the chatbot for the close-account module.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels.YourApplications
{
    public sealed partial class YourApplicationErrorViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Kept in addition to what the base class receives; errorService is passed to the base
        /// constructor and also stored here for the chatbot call.
        /// </summary>
        private readonly ICacheService _cacheService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly IVerticalsHelpers _verticalsHelpers;
        private readonly IErrorService _errorService;

        private string _confirmationNumber;
        public string ConfirmationNumber
        {
            get => _confirmationNumber;
            set
            {
                _confirmationNumber = value;
                RaisePropertyChanged();
            }
        }

        private string _applicationStatus;
        public string ApplicationStatus
        {
            get => _applicationStatus;
            set
            {
                _applicationStatus = value;
                RaisePropertyChanged();
            }

        }

        /// <summary>
        /// Write-only property. Initialize sets the field directly, so that change raises no
        /// notification.
        /// </summary>
        private bool _applicationViewedStatus;
        public bool ApplicationViewedStatus
        {
            set
            {
                _applicationViewedStatus = value;
                RaisePropertyChanged();
            }
        }
        private string _selectedWorkFlow;
        public string SelectedWorkFlow
        {
            get => _selectedWorkFlow;
            set
            {
                _selectedWorkFlow = value;
                RaisePropertyChanged();
            }
        }
        private int _appClickCounter;
        public int AppClickCounter
        {
            set
            {
                _appClickCounter = value;
                RaisePropertyChanged();
            }
        }
        private ICommand _buttonCallCommand;
        public ICommand ButtonCallCommand
        {
            get => _buttonCallCommand;
            set
            {
                _buttonCallCommand = value;
                RaisePropertyChanged();
            }
        }

        private ICommand _viewApplicationCommand;
        public ICommand ViewApplicationCommand
        {
            get => _viewApplicationCommand;
            set
            {
                _viewApplicationCommand = value;
                RaisePropertyChanged();
            }
        }

        private ICommand _backIconClickCommand;

        public YourApplicationErrorViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService, IXamarinEssentialsService xamarinEssentialsService, IVerticalsHelpers verticalsHelpers)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _cacheService = cacheService;
            _xamarinEssentialsService = xamarinEssentialsService;
            _verticalsHelpers = verticalsHelpers;
            _errorService = errorService;
        }

        public ICommand BackIconClickCommand
        {
            set
            {
                _backIconClickCommand = value;
                RaisePropertyChanged();
            }
        }

        public override void Initialize()
        {
            // Both this field and _applicationStatus below are written without their setters, so
            // no property-change event fires for them here.
            _applicationViewedStatus = true;
            _loadingService.ShowLoading();
            // Compares against a literal workflow name. The workflow is known here only if
            // ApplyQueryAttributes has already stored it; otherwise the field is null and the
            // status is left as it is.
            if (_selectedWorkFlow == "DuplicateSsnFlow")
            {
                _applicationStatus = APPLICATION_STATUS_CONSTANTS.STATUS_IN_PROGRESS;
            }
            // InitializeAsync is async void and is not awaited, so Initialize returns while the
            // accounts are still being read, and an exception thrown there does not reach this
            // caller.
            InitializeAsync();
        }

        public override void InitializeCommands()
        {
            // ViewApplicationCommand is an AsyncCommand that awaits RequestViewApplication, while
            // ButtonCallCommand is a synchronous Command.
            ViewApplicationCommand = new AsyncCommand(async () => await RequestViewApplication());
            ButtonCallCommand = new Command(() => OpenChatbotCommand());
        }
        /// <summary>
        /// The loading indicator is shown a second time here, and hidden once the accounts are read;
        /// without them the error modal replaces the screen.
        /// </summary>
        public async void InitializeAsync()
        {
            _loadingService.ShowLoading();

            // The session's access token is the cache key, and a factory that calls GetAccounts is
            // handed to the cache service to supply the value for that key.
            var cachedAccounts = await _cacheService.Get(SessionManager.AccessToken, async () => await _udbProfileService.GetAccounts());
            // On this path, as on the success path below, HideLoading runs before anything else,
            // so the indicator never stays up behind the modal.
            if (cachedAccounts == null)
            {
                _loadingService.HideLoading();
                await _navigationService.SetErrorModal();
                return;
            }
            _loadingService.HideLoading();

        }

        private void OpenChatbotCommand()
        {
            // Hands the shared chatbot helper the services it needs, the close-account module, the
            // START state and a fixed label text.
            Helpers.BankingHelpers.OpenChatbot(_errorService, _navigationService, _cacheService, _loadingService, _xamarinEssentialsService, MODULE_CONSTANTS.CLOSE_ACCOUNT, PARAMETER_TRANSACTION_STATE_CONSTANTS.START, "Your Applications >> Close Applications");
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Both keys are optional, and a missing key leaves the current value. Values go
            // through the setters, so bindings are notified, unlike the direct field writes in
            // Initialize.
            if (query.ContainsKey(PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.SELECTED_WORKFLOW))
            {
                SelectedWorkFlow = query[PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.SELECTED_WORKFLOW];
            }

            if (query.ContainsKey(PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.APPLICATION_STATUS))
            {
                ApplicationStatus = query[PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.APPLICATION_STATUS];

            }
        }
    }
}
