/*
 * Backs the app's hamburger menu. It builds grouped menu rows, binds each row to a command, and
 * handles logout, the enrollment pop-up and retrying after an error. InitializeCommands creates
 * the menu commands and then calls AddProfileItems. That method places those command instances
 * into ProfileItems and derives ForYouItems, CommunicationItems and ResourcesItems from it, so the
 * commands must exist before the rows are built. OnAppearing reloads the application list and
 * rebuilds commands and rows only when the stored application id differs from the one last built
 * for. Most shared state lives in the injected application properties object (login flag,
 * application id, visibility flags), which the commands read and write.
 */
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Cache.Enrollment;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Models.Messages;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Configuration;
using Jalvitor.Udb.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Enums;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Authentication;
using Xamarin.Essentials;
using Application = Xamarin.Forms.Application;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.BrandProperty;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.Person;
using Syncfusion.XForms.ProgressBar;
using FullScreenListItem = Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem;
using Jalvitor.Udb.Mobile.Utilities.Commands;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class HamburgerMenuViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing fields for the menu lists: ProfileItems holds every group, and AddProfileItems
        /// fills the other three from it.
        /// </summary>
        private ObservableCollection<FullScreenListItem> 
            _profileItems,
            _forYouItems,
            _communicationItems,
            _resourcesItems;

        private readonly INavigationService _navigationService;
        private readonly IAlertService _alertService;
        private readonly IDeviceInformationService _deviceInfoService;
        private readonly IPreferencesService _preferencesService;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ILoadingService _loadingService;
        private readonly IDialogService _dialogService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IUdbAuthenticationService _udbAuthenticationService;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly IBrandPropertyApiHandler _brandPropertyApiHandler;
        private readonly IErrorService _errorService;
        private readonly IEnrollApplicantDocumentApiHandler _enrollApplicantDocumentApiHandler;
        private readonly IRefreshTokenHelper _refreshTokenHelper;
        private readonly ICacheService _cacheService;
        private readonly ILayoutManager _layoutManager;
        private readonly IYourApplicationApiHandler _yourApplicationApiHandler;
        private static bool _isTimerStarted;
        private readonly INotifyToUpdateService _notifyToUpdateService;
        private readonly ISessionManagerService _sessionManagerService;
        private readonly IResourceManager _resourceManager;
        /// <summary>
        /// Set by EnrollmentCommand from _workflowEnum just before the confirmation pop-up is
        /// shown.
        /// </summary>
        private SDTOptions _selectedWorkFlow;
        private MPOptions _MP_selectedWorkFlow;
        /// <summary>
        /// Read by EnrollmentCommand and YourApplicationCommand to choose between the standard and
        /// the managed workflow; Standard selects the standard path and any other value selects the
        /// managed one.
        /// </summary>
        private WorkflowEnum _workflowEnum;
        private string _timeWishText;
        private string _firstName;
        /// <summary>
        /// The UserApplicationId value the menu was last rebuilt for in OnAppearing; it starts as
        /// null.
        /// </summary>
        private Guid? applicationId;
        private bool _IsErrorViewEnabled;
        private bool _HasTitleLabel;
        private bool _HasRightIcon;
        private bool _HasLeftIcon;
        private NavigationBarType _NavigationBarType;
        /// <summary>
        /// Retry state for TryAgainCommand: 0 means nothing is queued, and 1 means the next tap
        /// reruns EnrollmentAsync.
        /// </summary>
        private int ErrorCounter = 0;
        /// <summary>
        /// Name of the method whose failure is awaiting a retry; TryAgainCommand clears it once the
        /// error state is gone.
        /// </summary>
        private string LastErrorMethodName = null;
        protected bool _shouldFocusView;
        private readonly IMainThreadService _mainThreadService;
        private readonly IProgressDialogService _progressDialogService;
        /// <summary>
        /// True while TryAgainCommand runs; ShowErrorView and OnAppearing check it so that a retry
        /// does not raise a second alert or reset menu visibility.
        /// </summary>
        private bool isTryAgainOnProcess = false;
        private bool _IsShowJalvitorMenuForUDB;
        /// <summary>
        /// InitializeCommands always sets _errorMethod to this enum's single value.
        /// </summary>
        public enum ErrorMethod
        {
            EnrollmentAsync
        }

        public ErrorMethod _errorMethod;
        private readonly IPrisatixImplementationService _prisatixImplementationService;

        private int _listClickCounter;

        /// <summary>
        /// These commands can be replaced from outside but are read only inside this class, where
        /// AddProfileItems binds them to rows.
        /// </summary>
        public ICommand ReferAFriendCommand { private get; set; }
        public ICommand NavigationCommand { private get; set; }
        /// <summary>
        /// These commands are created by InitializeCommands and cannot be reassigned from outside.
        /// </summary>
        public ICommand PersonalInfoCommand { get; private set; }
        public ICommand EnrollmentCommand { get; private set; }
        public ICommand YourApplicationCommand { get; private set; }
        public ICommand StatementsDocumentsCommand { get; private set; }
        public ICommand SettingsCommand { get; private set; }
        public ICommand ClosedAccountsCommand { get; private set; }
        public ICommand MessageCenterCommand { private get; set; }
        public ICommand DirectDepositCommand { private get; set; }
        public ICommand OffersCommand { private get; set; }
        public ICommand HelpCenterCommand { private get; set; }
        /// <summary>
        /// Each setter raises OnPropertyChanged, so assigning a whole new collection, as
        /// AddProfileItems does, makes bound lists pick up the new instance.
        /// </summary>
        public ObservableCollection<FullScreenListItem> ProfileItems { get => _profileItems; set { _profileItems = value; OnPropertyChanged(); } }
        public ObservableCollection<FullScreenListItem> ForYouItems { get => _forYouItems; set { _forYouItems = value; OnPropertyChanged(); } }
        public ObservableCollection<FullScreenListItem> CommunicationItems { get => _communicationItems; set { _communicationItems = value; OnPropertyChanged(); } }
        public ObservableCollection<FullScreenListItem> ResourcesItems { get => _resourcesItems; set { _resourcesItems = value; OnPropertyChanged(); } }
        public string TimeWishText { get => _timeWishText; set { _timeWishText = value; OnPropertyChanged(); } }
        public string FirstName { get => _firstName; set { _firstName = value; OnPropertyChanged(); } }
        public bool IsErrorViewEnabled { get => _IsErrorViewEnabled; set { _IsErrorViewEnabled = value; OnPropertyChanged(); } }
        public bool HasTitleLabel { get => _HasTitleLabel; set { _HasTitleLabel = value; OnPropertyChanged(); } }
        public bool HasRightIcon { get => _HasRightIcon; set { _HasRightIcon = value; OnPropertyChanged(); } }
        public bool HasLeftIcon { get => _HasLeftIcon; set { _HasLeftIcon = value; OnPropertyChanged(); } }
        public NavigationBarType NavigationBarType { get => _NavigationBarType; set { _NavigationBarType = value; OnPropertyChanged(); } }
        public bool ShouldFocusView { get => _shouldFocusView; set { _shouldFocusView = value; OnPropertyChanged(); } }
        public int ListClickCounter { get => _listClickCounter; set { _listClickCounter = value; OnPropertyChanged(); } }
        public bool IsShowJalvitorMenuForUDB { get => _IsShowJalvitorMenuForUDB; set { _IsShowJalvitorMenuForUDB = value; OnPropertyChanged(); } }
        public ICommand ItemSelected { set; get; }
        /// <summary>
        /// ProductsAndServicesCommand, AlertsCommand, LogoutCommand and TryAgainCommand are
        /// assigned in InitializeCommands.
        /// </summary>
        public ICommand ProductsAndServicesCommand { set; get; }
        public ICommand AlertsCommand { set; get; }
        public ICommand LogoutCommand { set; get; }
        public ICommand TryAgainCommand { set; get; }
        private readonly IAuthService _authService;
        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;
        private readonly IConfigurationApiHandler _configurationApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;

        /// <summary>
        /// Stores the injected services.
        /// </summary>
        public HamburgerMenuViewModel(IAlertService alertService,
               IDeviceInformationService deviceInfoService,
               INavigationService navigationService,
               IPreferencesService preferencesService,
               IEnrollApiHandler enrollApiHandler, ILoadingService loadingService,
               IDialogService dialogService,
               IApplicationProperties applicationProperties,
               IBrowserURLHelper browserURLHelper,
               IBrandPropertyApiHandler brandPropertyApiHandler,
               ICacheService cacheService,
               INotifyToUpdateService notifyToUpdateService,
               IUdbAuthenticationService udbAuthenticationService,
               ISessionManagerService sessionManagerService,
               INightlyMaintenanceService nightlyMaintenanceService,
               IErrorService errorService,
               IRefreshTokenHelper refreshTokenHelper,
               IMainThreadService mainThreadService,
               IProgressDialogService progressDialogService,
               IResourceManager resourceManager,
               IEnrollApplicantDocumentApiHandler enrollApplicantDocumentApiHandler,
               IPrisatixImplementationService prisatixImplementationService,
               IAuthService authService,
               ILayoutManager layoutManager,
               IYourApplicationApiHandler yourApplicationApiHandler,
               IJalvitorInteractionHelper jalvitorInteractionHelper,
               IConfigurationApiHandler configurationApiHandler,
               ICommandManager commandManager,
                ILocalStorageKeyHandler localStorageKeyHandler)
        {
            _authService = authService;
            _alertService = alertService;
            _deviceInfoService = deviceInfoService;
            _navigationService = navigationService;
            _preferencesService = preferencesService;
            _enrollApiHandler = enrollApiHandler;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _applicationProperties = applicationProperties;
            _browserURLHelper = browserURLHelper;
            _brandPropertyApiHandler = brandPropertyApiHandler;
            _notifyToUpdateService = notifyToUpdateService;
            _udbAuthenticationService = udbAuthenticationService;
            _sessionManagerService = sessionManagerService;
            // Only the maintenance service's LocalStorageManager is kept; the service itself is
            // not stored.
            _localStorageManager = nightlyMaintenanceService.LocalStorageManager;
            _cacheService = cacheService;
            _errorService = errorService;
            _refreshTokenHelper = refreshTokenHelper;
            _mainThreadService = mainThreadService;
            _progressDialogService = progressDialogService;
            _resourceManager = resourceManager;
            _enrollApplicantDocumentApiHandler = enrollApplicantDocumentApiHandler;
            _prisatixImplementationService = prisatixImplementationService;
            _layoutManager = layoutManager;
            _yourApplicationApiHandler = yourApplicationApiHandler;
            _jalvitorInteractionHelper = jalvitorInteractionHelper;
            _configurationApiHandler = configurationApiHandler;
            _commandManager = commandManager;
            _localStorageKeyHandler = localStorageKeyHandler;
        }

        /// <summary>
        /// Writes the greeting to the application properties, not to TimeWishText. For example, 9
        /// gives GoodMorning, 12 and 16 give GoodAfternoon, and 17 gives GoodEvening. Values
        /// outside 0–23, such as -1 or 24, also fall through to GoodEvening.
        /// </summary>
        public void SetWishText(int currentHour)
        {
            _applicationProperties.AppCurrentWishText = currentHour switch
            {
                _ when currentHour >= 0 && currentHour < 12 => StringConstants.GoodMorning,
                _ when currentHour >= 12 && currentHour < 17 => StringConstants.GoodAfternoon,
                _ => StringConstants.GoodEvening
            };
        }

        /// <summary>
        /// Logs the user out and resets local session state. The loader is shown and hidden without
        /// waiting on the main-thread calls.
        /// </summary>
        public async System.Threading.Tasks.Task NavigateToLoginPage()
        {
            IsRefreshButtonEnabled = false;
            try
            {
                IsErrorViewEnabled = false;
                // The discard fires the loader on the main thread without awaiting it. Exceptions
                // thrown while scheduling are logged and do not stop the logout.
                _ = _mainThreadService.BeginInvokeOnMainThread(
                              () => { _loadingService.Show(); });
            }
            catch(Exception error)
            {
                Logger.LogError(error.Message, error);
            }

            // The logout request carries the service-account name from the app settings, not the
            // signed-in user's name.
            var logoutRequest = new LogoutRequest()
            {
                Username = CA.Mobile.Library.ConfigurationSettings.AppSettings.SystemSettings.ServiceAccountUserName
            };

            await _udbAuthenticationService.LogoutAsync(logoutRequest);

            // Local state is cleared only after the server logout completes. If LogoutAsync
            // throws, the exception propagates and none of the steps below run.
            _applicationProperties.IsUserLogIn = false;
            _sessionManagerService.FlushCache();
            ClearMenuObservables();

            try
            {
                // A failure in ClearUserData is logged and swallowed so that the rest of the
                // logout still runs.
                _prisatixImplementationService.ClearUserData();
            }
            catch(Exception ex)
            {
                Logger.LogError($"My ClearUserData issue ${ex.Message}", ex);
            }
            
            Debug.WriteLine("NavigateToLoginPage logout");
            // Resolved through DependencyService at call time rather than taken from the injected
            // _errorService.
            var errorService = DependencyService.Get<IErrorService>();
            // Clears the generic error flag so the next session does not start in the error state.
            await errorService.SetGenericErrorState(false);

            try
            {
                _ = _mainThreadService.BeginInvokeOnMainThread(
                              () => { _loadingService.Hide(); });
            }catch(Exception error){
                Logger.LogError(error.Message, error);
            }

        }

        /// <summary>
        /// Resets the menu flags, creates every row command, and finally rebuilds the menu rows so
        /// that they hold the new command instances. It is also called again from OnAppearing and
        /// RefreshCommands.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            _errorMethod = ErrorMethod.EnrollmentAsync;

            IsRefreshButtonEnabled = false;
            HasLeftIcon = false;
            HasRightIcon = false;
            // Hides the application view each time the commands are rebuilt.
            _applicationProperties.IsApplicationViewVisible = false;

            // Clears HasApplications before routing. AddProfileItems reads this flag, so until it
            // is set again a rebuilt menu omits the Applications row.
            PersonalInfoCommand = new Command(async () =>
            {
                _applicationProperties.HasApplications = false;
                await _router.ExecuteCommand(RouterCommands.MenuViewModelToControlPanelViewModel, null);
            });

            // The whole body runs inside a main-thread invoke, so the loader, the fetches and the
            // pop-up all happen on the UI thread.
            EnrollmentCommand = new AsyncCommand(async () =>
            {
                await _mainThreadService.BeginInvokeOnMainThread(async () =>
                  {
                      _loadingService.Show();
                      _loadingService.Show("Fetching your enroll process and details...");

                      SetDefault();

                      // A null or Guid.Empty id triggers a fetch of the application list. The
                      // check below reads the property again, so eligibility is fetched only if an
                      // id is present by then. If the id stays empty, the pop-up still appears,
                      // based on the current _workflowEnum.
                      if (_applicationProperties.UserApplicationId == null ||
                          _applicationProperties.UserApplicationId == default(Guid))
                      {
                          await FetchAllApplicationList();
                      }

                      if (_applicationProperties.UserApplicationId != null &&
                                 _applicationProperties.UserApplicationId != default(Guid))
                      {
                          await FetchEnrollingProcessEligibility(_applicationProperties.UserApplicationId);
                      }
                      // Standard maps to StandardWorkFlow; every other enum value maps to
                      // ManagedWorkflow.
                      _selectedWorkFlow = _workflowEnum == WorkflowEnum.Standard ? SDTOptions.StandardWorkFlow : SDTOptions.ManagedWorkflow;
                      _loadingService.Hide();

                      ShowPopUpConfiramtion(_workflowEnum == WorkflowEnum.Standard);
                  });
            });

            // Opens the applications screen when the list fetch succeeds. Otherwise it falls back
            // to the workflow pop-up, and shows the error view when no applications exist.
            YourApplicationCommand = new Command(async () =>
            {
                SetDefault();
                _applicationProperties.IsUserInYourApplicationSubMenu = false;
                // The main menu is hidden before the fetch, so the fetch and any routing happen
                // with the menu closed.
                _navigationService.HideMainMenu.Execute(null);

                try
                {
                    bool isYourApplicationsApiSuccess = await FetchAllApplicationList();
                    
                    // Only a true result routes onward; a false result, whatever its cause, takes
                    // the pop-up branch.
                    if (isYourApplicationsApiSuccess == true)
                    {
                        await _router.ExecuteCommand(
                            RouterCommands.MenuViewModelToYouApplicationViewModel, null);
                    }
                    else
                    {
                        ShowPopUpConfiramtion(_workflowEnum == WorkflowEnum.Standard);
                        // With applications present, a failed fetch shows only the pop-up; the
                        // error view appears only when HasApplications is false.
                        if (_applicationProperties.HasApplications == false)
                        {
                            IsDataAvailableAndDisplayed = false;
                            IsErrorViewEnabled = true;
                        }
                        
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the fetch or the routing is logged and reported with a
                    // generic alert instead of the error view.
                    Logger.LogError(ex.Message, ex);
                    await _alertService.ShowAlert(StringConstants.CommonErrorMessage, "Error");
                }
            });

            // Each navigation command below calls SetDefault before routing, except
            // SettingsCommand, which routes directly.
            StatementsDocumentsCommand = new Command(async () =>
            {
                SetDefault();
                await _router.ExecuteCommand(RouterCommands.MenuViewModelToDocumentsViewModel, null);
            });
            SettingsCommand = new Command(async () =>
            {
                await _router.ExecuteCommand(RouterCommands.ShowSettings, null);
            });
            ClosedAccountsCommand = new Command(async () =>
            {
                SetDefault();
                await _router.ExecuteCommand(RouterCommands.MenuViewModelToClosedAccountsViewModel, null);
            });
            MessageCenterCommand = new Command(async () =>
            {
                SetDefault();
                // A null SubUserId is passed in the command sent to the message center route.
                var command = new MessageThreadsCommand()
                {
                    SubUserId = null
                };
                await _router.ExecuteCommand(
                    RouterCommands.MenuViewModelToMessageCenterViewModel,
                    command);
            });
            DirectDepositCommand = new Command(async () =>
            {
                SetDefault();
                // The loader wraps the routing call. If ExecuteCommand throws, the Hide call below
                // is not reached.
                await RunOnUIThread.ExecuteAsync(async () =>
                {
                    _loadingService.Show(" Loading some direct deposits...");
                });

                // The entry-point parameter tells the direct deposit list which flow it was opened
                // from.
                await _router.ExecuteCommand(RouterCommands.MenuViewModelToDirectDepositsListViewModel,
                    new Dictionary<string, string> { [ViewModels.DirectDeposit.ApplicationRouteParams.ENTRY_POINT] = ViewModels.DirectDeposit.CommonUtils.EntryPoint.DirectDeposit });

                await RunOnUIThread.ExecuteAsync(async () =>
                {
                    _loadingService.Hide();
                });
            });

            ReferAFriendCommand = new Command(async () =>
            {
                SetDefault();
                // ReferAFriendAction is async void and is not awaited; its errors are handled
                // inside it through ShowErrorView.
                ReferAFriendAction();
            });

            OffersCommand = new Command(async () =>
            {
                SetDefault();
                await _router.ExecuteCommand(RouterCommands.MenuViewModelToOffersViewModel, null);
            });

            HelpCenterCommand = new Command(async () =>
            {
                SetDefault();
                // HelpCenterAction, like ReferAFriendAction, is fire-and-forget and routes its own
                // failures to ShowErrorView.
                HelpCenterAction();
            });
            ProductsAndServicesCommand = new Command(async () =>
            {
                SetDefault();
                await _router.ExecuteCommand(RouterCommands.MenuViewModelToProductsAndServicesPageViewModel);
            });
            AlertsCommand = new Command(async () =>
            {
                SetDefault();
                await _router.ExecuteCommand(RouterCommands.MenuViewModelToAlertPageViewModel, null);
            });

            // Asks for confirmation and then performs the same logout steps as
            // NavigateToLoginPage, awaiting each main-thread call. The second constructor argument
            // is the click interval that the command manager holds for the HamburgerMenuLogout
            // source.
            LogoutCommand = new AsyncCommand(async () =>
            {
                SetDefault();

                // The action sheet offers one Logout button; its CommandParameter is the value
                // that comes back when the user picks it.
                var confirmResult = await _alertService.ShowActionSheet(StringConstants.AreYouSureYouWantToLogout, new ActionSheetButton()
                {
                    CommandParameter = StringConstants.Logout,
                    ShouldDismissActionSheet = true,
                    Text = StringConstants.Logout,
                    TextColor = "#CC3333"
                }
                );

                // A null or blank result, or one without the Logout text, ends the command before
                // any loader is shown or any state is touched.
                if (string.IsNullOrWhiteSpace(confirmResult) || confirmResult.Contains(StringConstants.Logout) == false)
                {
                    return;
                }

                await _mainThreadService.BeginInvokeOnMainThread(() => { _loadingService.Show(); });
                IsRefreshButtonEnabled = false;

                var logoutRequest = new LogoutRequest()
                {
                    Username = CA.Mobile.Library.ConfigurationSettings.AppSettings.SystemSettings.ServiceAccountUserName
                };

                await _udbAuthenticationService.LogoutAsync(logoutRequest);

                // Same order as NavigateToLoginPage: login flag, then session cache, then menu
                // collections, then third-party user data.
                _applicationProperties.IsUserLogIn = false;
                _sessionManagerService.FlushCache();
                ClearMenuObservables();

                try
                {
                    _prisatixImplementationService.ClearUserData();
                }
                catch (Exception ex)
                {
                    Logger.LogError($"My ClearUserData issue ${ex.Message}", ex);
                }

                // Uses the injected error service here, where NavigateToLoginPage resolves it
                // through DependencyService.
                await _errorService.SetGenericErrorState(false);

                Debug.WriteLine("_mainThreadService.BeginInvokeOnMainThread logout");

                await _mainThreadService.BeginInvokeOnMainThread(() => { _loadingService.Hide(); });

            }, _commandManager.ClickExecutionIntervalInMilliseconds[ClickEventSourceType.HamburgerMenuLogout]);

            // Retries the last failed operation and then decides whether the error state has
            // cleared. The isTryAgainOnProcess flag stays set for the whole run and is reset on
            // every exit path.
            TryAgainCommand = new Command(async () =>
            {
                isTryAgainOnProcess = true;

                // With either service missing, the command ends at once and resets the flag, so no
                // dialog is shown.
                if (_errorService == null)
                {
                    isTryAgainOnProcess = false;
                    return;
                }

                if (_refreshTokenHelper == null)
                {
                    isTryAgainOnProcess = false;
                    return;
                }

                await RunOnUIThread.ExecuteAsync(async () =>
                {
                    _progressDialogService.Show("Trying again...");
                });

                // Only ErrorCounter 1 triggers a retry, of EnrollmentAsync; 0 or any other value
                // skips straight to the checks below.
                switch (ErrorCounter)
                {
                    case 1:
                        await EnrollmentAsync();
                        break;
                    default:
                        break;
                }

                await RunOnUIThread.ExecuteAsync(async () =>
                {
                    _progressDialogService.Hide();
                });

                // If neither the error view nor the generic error flag is set, the retry counts as
                // a success: the counter and method name are cleared and the menu collections are
                // emptied.
                if (IsErrorViewEnabled != true && _errorService.GetGenericErrorState() != true)
                {
                    ErrorCounter = 0;
                    LastErrorMethodName = null;
                    ClearMenuObservables();
                }
                else if (ErrorCounter <= 0)
                {
                    ErrorCounter = 1;
                    LastErrorMethodName = nameof(EnrollmentAsync);
                }

                isTryAgainOnProcess = false;
            });

            // Must run last, because each row captures the command instance assigned above;
            // building rows earlier would bind them to the previous or null commands.
            AddProfileItems(isApplicationVisible: false);
        }             

        /// <summary>
        /// Async void, so callers do not wait for the fetch. It re-enables the application menu
        /// unless a retry is running, then rebuilds commands and rows only when needed.
        /// </summary>
        public sealed override async void OnAppearing()
        {
            // The menu's Applications row shows once the look-up finds the user's applications.
            await FetchAllApplicationList();
            // Skipped during a retry so that the menu visibility is not reset mid-retry.
            if (isTryAgainOnProcess == false)
            {
                _applicationProperties.IsApplicationMenuVisible = true;
            }

            bool isDataAvailableAndDisplayed;
            bool isErrorViewEnabled;

            // With no data displayed and the user not eligible, the commands and rows are rebuilt,
            // and applicationId is left unchanged.
            if (IsDataAvailableAndDisplayed == false && _applicationProperties.IsEligibleToView == false)
            {
                InitializeCommands();
                return;
            }

            var preferenceApplicationId = _applicationProperties.UserApplicationId;

            // Guid? equality treats two nulls as equal. On a first appearance with no stored
            // application id, applicationId is also null, so no rebuild happens here.
            if (applicationId == preferenceApplicationId)
            {
                return;
            }

            _loadingService.Show();

            // IsDataAvailableAndDisplayed and IsErrorViewEnabled are saved before
            // InitializeCommands and restored after it, so the rebuild keeps the view's current
            // data and error state.
            isDataAvailableAndDisplayed = IsDataAvailableAndDisplayed;
            isErrorViewEnabled = IsErrorViewEnabled;
            InitializeCommands();
            IsDataAvailableAndDisplayed = isDataAvailableAndDisplayed;
            IsErrorViewEnabled = isErrorViewEnabled;

            // Records the id just built for, so the next appearance with the same id returns early
            // at the check above.
            applicationId = preferenceApplicationId;

            _loadingService.Hide();
        }

        /// <summary>
        /// Rebuilds every menu collection from scratch, replacing the previous instances. The
        /// Profile rows depend on HasApplications, and the version row depends on IsUpgradeMode.
        /// IsProfileVisible decides whether ForYouItems gets a profile row.
        /// </summary>
        public void AddProfileItems(bool isApplicationVisible)
        {
            // Group order here is the order shown: Profile, For You, Communication, Resources,
            // then the Log Out group.
            ProfileItems = new ObservableCollection<FullScreenListItem>()
            {
                new(new FullScreenListHeader() { IsVisible = true }, new BodyFullScreenItem())
                {
                    // The initializer assigns ListHeader, ListItemTemplate and
                    // ListItemTemplateList after the constructor runs. The Title values set here
                    // are what the filters at the end of this method match on.
                    ListHeader =
                        new FullScreenListHeader
                        {
                            Title = "Profile",
                            IsVisible = true
                        },
                    ListItemTemplate =
                        new BodyFullScreenItem
                        {
                            Text1 = @"Your Name",
                            BodyType = BodyItemType.Interactable,
                            LeftImage = "icon_user_profile",
                            AssociatedCommand = PersonalInfoCommand,
                        },
                    ListItemTemplateList =

                        _applicationProperties.HasApplications == true
                            ? new List<BodyFullScreenItem>()
                            {
                                new()
                                {
                                    // This row exists only when HasApplications is true. The other
                                    // branch repeats the remaining three rows unchanged.
                                    Text1 = @"Applications",
                                    BodyType = BodyItemType.Interactable,
                                    LeftImage = "icon_applications",
                                    AssociatedCommand = YourApplicationCommand,
                                },
                                new()
                                {
                                    Text1 = @"Statements & Documents",
                                    BodyType = BodyItemType.Interactable,
                                    LeftImage = "icon_documents",
                                    AssociatedCommand = StatementsDocumentsCommand,
                                },
                                new()
                                {
                                    Text1 = @"Settings",
                                    BodyType = BodyItemType.Interactable,
                                    LeftImage = "icon_settings.svg",
                                    AssociatedCommand = SettingsCommand,
                                },
                                new()
                                {
                                    Text1 = @"Closed Accounts",
                                    BodyType = BodyItemType.Interactable,
                                    LeftImage = "icon_closed.svg",
                                    AssociatedCommand = ClosedAccountsCommand,
                                }
                            }
                           : new List<BodyFullScreenItem>()
                            {
                                new()
                                {
                                    Text1 = @"Statements & Documents",
                                    BodyType = BodyItemType.Interactable,
                                    LeftImage = "icon_documents",
                                    AssociatedCommand = StatementsDocumentsCommand,
                                },
                                new()
                                {
                                    Text1 = @"Settings",
                                    BodyType = BodyItemType.Interactable,
                                    LeftImage = "icon_settings.svg",
                                    AssociatedCommand = SettingsCommand,
                                },
                                new()
                                {
                                    Text1 = @"Closed Accounts",
                                    BodyType = BodyItemType.Interactable,
                                    LeftImage = "icon_closed.svg",
                                    AssociatedCommand = ClosedAccountsCommand,
                                }
                            }
                },
                new(new FullScreenListHeader() { IsVisible = true }, new BodyFullScreenItem())
                {
                    ListHeader =
                        new FullScreenListHeader
                        {
                            Title = "For You",
                            IsVisible = true
                        },
                    ListItemTemplate =
                        new BodyFullScreenItem
                        {
                            Text1 = @"Direct Deposit",
                            BodyType = BodyItemType.Interactable,
                            LeftImage = "icon_accounts",
                            AssociatedCommand = DirectDepositCommand
                        },
                    ListItemTemplateList =
                        new List<BodyFullScreenItem>
                        {
                            new()
                            {
                                // ForYouItems is built from this list: its first entry becomes the
                                // template of that group, and the rest follow it.
                                Text1 = @"Refer Friends to Example Bank, Earn Rewards",
                                BodyType = BodyItemType.Interactable,
                                LeftImage = "icon_refer",
                                AssociatedCommand = ReferAFriendCommand
                            },
                            new()
                            {
                                Text1 = @"Offers For You",
                                BodyType = BodyItemType.Interactable,
                                LeftImage = "icon_offers.svg",
                                AssociatedCommand = OffersCommand,
                            }
                        }
                },
                new(new FullScreenListHeader() { IsVisible = true }, new BodyFullScreenItem())
                {
                    ListHeader =
                        new FullScreenListHeader
                        {
                            Title = "Communication",
                            IsVisible = true
                        },
                    ListItemTemplate =
                        new BodyFullScreenItem
                        {
                            Text1 = @"Message Center",
                            BodyType = BodyItemType.Interactable,
                            LeftImage = "icon_messages",
                            AssociatedCommand = MessageCenterCommand

                        },
                    ListItemTemplateList =
                        new List<BodyFullScreenItem>
                        {
                            new()
                            {
                                Text1 = @"Alert Center",
                                BodyType = BodyItemType.Interactable,
                                LeftImage = "icon_alert.svg",
                                AssociatedCommand = AlertsCommand
                            }
                        }
                },
                new(new FullScreenListHeader() { IsVisible = true }, new BodyFullScreenItem())
                {
                    ListHeader =
                        new FullScreenListHeader
                        {
                            Title = "Resources",
                            IsVisible = true
                        },
                    ListItemTemplate =
                        new BodyFullScreenItem
                        {
                            Text1 = @"Help Center",
                            BodyType = BodyItemType.Interactable,
                            LeftImage = "icon_help2",
                            AssociatedCommand = HelpCenterCommand
                        },
                    ListItemTemplateList =
                        new List<BodyFullScreenItem>
                        {
                            new()
                            {
                                Text1 = @"Products & Services",
                                BodyType = BodyItemType.Interactable,
                                LeftImage = "icon_products.svg",
                                AssociatedCommand = ProductsAndServicesCommand
                            }
                        }
                },
                new(new FullScreenListHeader() { IsVisible = false }, new BodyFullScreenItem())
                {
                    // The Log Out group has a hidden, empty header. Its template text has no
                    // command attached; only the list entry carries LogoutCommand.
                    ListHeader =
                        new FullScreenListHeader
                        {
                            Title = "",
                            IsVisible = false
                        },
                    ListItemTemplate = new BodyFullScreenItem { Text1 = @"Log Out" },
                    ListItemTemplateList =
                        new List<BodyFullScreenItem>
                        {
                            new()
                            {
                                Text1 = @"Log Out",
                                BodyType = BodyItemType.Interactable,
                                LeftImage = "icon_logout.svg",
                                AssociatedCommand = LogoutCommand
                            }
                        }
                }
            };

            // The version text comes from TargetMilestoneInfo.VersionString.
            var versionField = $"Version {TargetMilestoneInfo.VersionString}";

            // Outside upgrade mode the result is just the version field. In upgrade mode, " - "
            // and the upgrade header text are appended.
            var BuildScripts = string.Format(
                "{0}{1}",
                versionField,
                !_applicationProperties.IsUpgradeMode ? string.Empty : " - " + StringConstants.UpgradeModeHeaderText);

            // Appended as the last entry, with a default header and the Display body type, so it
            // shows as plain text rather than as a tappable row.
            ProfileItems.Add(
                new FullScreenListItem(
                    new FullScreenListHeader(),
                    new BodyFullScreenItem
                    {
                        BodyType = BodyItemType.Display,
                        Text1 = BuildScripts
                    }));

            // When the profile is not visible, the Your Name row is moved into ForYouItems
            // instead.
            var isYourProfileItemVisible = _applicationProperties.IsProfileVisible;

            ForYouItems = new ObservableCollection<FullScreenListItem>();

            if (isYourProfileItemVisible == false)
            {
                // This searches each group's item template for the "Your Name" text. When nothing
                // matches, the result is null and no profile row is inserted.
                var yourProfileItem = ProfileItems
                    ?.Where(p => p.ListItemTemplate?.Text1 == "Your Name")
                    ?.Select(p => p.ListItemTemplate)
                    ?.FirstOrDefault();

                if (yourProfileItem != null)
                {
                    // The profile row is inserted at index 0 under a hidden For You header,
                    // reusing the same template object as in ProfileItems.
                    ForYouItems.Insert(0, new FullScreenListItem(new FullScreenListHeader() { IsVisible = true }, new BodyFullScreenItem())
                    {
                        ListHeader = new FullScreenListHeader
                        {
                            Title = "For You",
                            IsVisible = false
                        },
                        ListItemTemplate = yourProfileItem,
                        ListItemTemplateList = null
                    });
                }
            }

            // Only the For You group's ListItemTemplateList is taken here, not its template, so
            // the Direct Deposit row is not part of ForYouItems. If no group has that title, the
            // result is null and the group below is empty.
            var ForYouSecondItems = ProfileItems.Where(p => p.ListHeader.Title == "For You").Select(p => p.ListItemTemplateList).FirstOrDefault();

            // From the list above, Refer Friends becomes the template and Offers becomes the only
            // list entry.
            ForYouItems.Add(new FullScreenListItem(new FullScreenListHeader() { IsVisible = true }, new BodyFullScreenItem())
            {
                ListHeader = new FullScreenListHeader
                {
                    Title = "For You",
                    IsVisible = true
                },
                ListItemTemplate = ForYouSecondItems?.FirstOrDefault(),
                ListItemTemplateList = ForYouSecondItems?.Skip(1).ToList()
            });

            // The Communication and Resources groups are found by exact header title. Renaming a
            // title in ProfileItems leaves the matching collection empty.
            CommunicationItems = ProfileItems.Where(p => p.ListHeader.Title == "Communication").ToObservableCollection();

            ResourcesItems = ProfileItems.Where(p => p.ListHeader.Title == "Resources").ToObservableCollection();
        }

        /// <summary>
        /// Opens the refer-a-friend pop-up with the stored first name. Any exception is passed to
        /// ShowErrorView as a non-API error.
        /// </summary>
        private async void ReferAFriendAction()
        {
            try
            {
                await _dialogService.ShowPopUp(_firstName, _deviceInfoService);
            }
            catch (Exception ex)
            {
                ShowErrorView(ex, nameof(ReferAFriendAction), isAPIError: false);
            }
        }

        /// <summary>
        /// Pushes through the navigation service with no arguments; failures go to ShowErrorView as
        /// a non-API error.
        /// </summary>
        private async void OffersAction()
        {
            try
            {
                await _navigationService.PushAsync();
            }
            catch (Exception ex)
            {
                ShowErrorView(ex, nameof(OffersAction), isAPIError: false);
            }
        }

        /// <summary>
        /// Routes to the help center; a routing exception is passed to ShowErrorView with this
        /// method's name.
        /// </summary>
        private async void HelpCenterAction()
        {
            try
            {
                await _router.ExecuteCommand(RouterCommands.MenuViewModelToHelpCenterViewModel, null);
            }
            catch (Exception ex)
            {
                ShowErrorView(ex, nameof(HelpCenterAction), isAPIError: false);
            }
        }

        /// <summary>
        /// Rebuilds the commands, and with them every menu collection, through InitializeCommands.
        /// </summary>
        private void RefreshCommands()
        {
            InitializeCommands();
        }
        /// <summary>
        /// Records the failing method, returns to the main menu, sets the generic error flag, hides
        /// the progress dialog and shows a common error alert. All of this is skipped while a retry
        /// is running, so a failed retry does not overwrite LastErrorMethodName or stack a second
        /// alert.
        /// </summary>
        private async void ShowErrorView(Exception ex, string classMethodName, bool isAPIError, bool isTryAgainMethod = false)
        {
            Debug.WriteLine("HamburgerMenu Exception hitting");


            if (isTryAgainOnProcess == false)
            {
                LastErrorMethodName = classMethodName;
                // Awaited before the error flag is set, so the menu is back in place when the
                // alert appears.
                await TryBrowsingBackToMainMenu();
                _errorService.SetGenericErrorState(true);
                await RunOnUIThread.ExecuteAsync(async () =>
                {
                    _progressDialogService.Hide();
                });

                // The alert is not awaited, so the debug log below runs while the alert is still
                // open.
                _ = Application.Current.MainPage.DisplayAlert(
                StringConstants.ErrorMessage, StringConstants.CommonErrorMessage, StringConstants.Ok);
                Debug.WriteLine($"AppDebug: ShowErrorView hiting classMethodName: {classMethodName}_ex: {ex}");
            }
        }

        private static void SetFlags()
        {
        }
    }
}
