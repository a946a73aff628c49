/*
 * Lists the user's account applications and routes a tapped row to the page that fits its status.
 * Initialize shows a loading message, fills ApplicationList and sets IsShowJalvitorMenuForUDB from
 * the feature flags. RowTappedCommand runs RowTappedCommandAsync, which picks a workflow for the
 * row. It then navigates either to the application error page with a workflow and status pair or
 * to the confirmation page. ApplyQueryAttributes shows any toast passed in, clears the session's
 * offered product IDs and calls InitializeAsync with true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Udb.Models.Configuration;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.UIControls;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Net.Http.Headers;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Settings;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Newtonsoft.Json;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.FinancialPortal.Client.Services;


namespace Jalvitor.Udb.Mobile.ViewModels.YourApplications
{
    public sealed partial class YourApplicationLandingViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Many of these services are also passed to the base constructor; this class keeps its own
        /// references for use in its methods.
        /// </summary>
        private readonly INavigationService _navigationService;
        private readonly ILayoutManager _layoutManager;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILoadingService _loadingService;
        private readonly IYourApplicationApiHandler _yourApplicationApiHandler;
        private readonly IPreferencesService _preferencesService;
        private readonly IResourceManager _resourceManager;
        private readonly IRefreshTokenHelper _refreshTokenHelper;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IToastService _toastService;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly IUdbProfileService _udbProfileService;
        /// <summary>
        /// Replaced as a whole by Initialize through the setter, which raises the change for the
        /// list binding.
        /// </summary>
        private ObservableCollection<AllApplicationsResponse> _applicationList;
        public ObservableCollection<AllApplicationsResponse> ApplicationList
        {
            get => _applicationList;
            set
            {
                _applicationList = value;
                RaisePropertyChanged();
            }

        }

        private readonly ICacheService _cacheService;
        /// <summary>
        /// Written only through the write-only IsShowJalvitorMenuForUDB property.
        /// </summary>
        private bool _isShowJalvitorMenuForUDB;

        private readonly IConfigurationApiHandler _configurationApiHandler;

        public bool IsShowJalvitorMenuForUDB
        {
            set
            {
                _isShowJalvitorMenuForUDB = value;
                RaisePropertyChanged();
            }
        }


        private Command<AllApplicationsResponse> _rowTappedCommand;

        public YourApplicationLandingViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ILayoutManager layoutManager, ILocalStorageKeyHandler localStorageKeyHandler, IYourApplicationApiHandler yourApplicationApiHandler, IRefreshTokenHelper refreshTokenHelper, IToastService toastService, IEnrollmentInfoHelper enrollmentInfoHelper, IUdbProfileService udbProfileService, ICacheService cacheService, IConfigurationApiHandler configurationApiHandler)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _layoutManager = layoutManager;
            _commandManager = commandManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _loadingService = loadingService;
            _yourApplicationApiHandler = yourApplicationApiHandler;
            _preferencesService = preferencesService;
            _resourceManager = resourceManager;
            _refreshTokenHelper = refreshTokenHelper;
            _enrollApiHandler = enrollApiHandler;
            _applicationProperties = applicationProperties;
            _localStorageManager = localStorageManager;
            _toastService = toastService;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _udbProfileService = udbProfileService;
            _cacheService = cacheService;
            _configurationApiHandler = configurationApiHandler;
        }
        public Command<AllApplicationsResponse> RowTappedCommand
        {
            get => _rowTappedCommand;
            set
            {
                _rowTappedCommand = value;
                RaisePropertyChanged();
            }
        }

        public override async void Initialize()
        {
            // Initialize is async void, so the caller regains control at the first await, and the
            // list and the menu flag are filled later.
            _loadingService.ShowLoading(LOADING_TEXT.GETTING_APPLICATIONS);
            ApplicationList = await GetAllApplications();
            // True when at least one enabled flag has the feature FUNDING_SOURCE_FROM_UDB or
            // ABOUT_ME_ADD_SHUFFLE. For example, the first present but disabled and the second
            // enabled gives a count of one, so the result is true. Both disabled, or neither
            // present, gives a count of zero and false.
            IsShowJalvitorMenuForUDB = (await _configurationApiHandler.GetAllFeatureFlags()).Where(x => (x.Feature == FEATURE_FLAGS.FUNDING_SOURCE_FROM_UDB || x.Feature == FEATURE_FLAGS.ABOUT_ME_ADD_SHUFFLE) && x.Enabled == true)?.ToList()?.Count > 0 ? true : false;

        }
        public override void InitializeCommands()
        {
            // The command's action calls an async void method without awaiting it, so the tap
            // handler returns before navigation completes.
            RowTappedCommand = new Command<AllApplicationsResponse>((obj) => RowTappedCommandAsync(obj));
        }
        private async void RowTappedCommandAsync(AllApplicationsResponse obj)
        {
            // Trimming both sides lets a status with extra leading or trailing spaces still match
            // STATUS_SUBMITTED. A submitted application gets the banking-product enrollment
            // workflow, and every other status gets account opening. The workflow is written onto
            // the tapped row object itself.
            obj.SelectedWorkflow = obj.ApplicationStatus.Trim() == APPLICATION_CONSTANTS.STATUS_SUBMITTED.Trim() ? APPLICATION_CONSTANTS.BANKING_PRODUCT_ENROLLMENT : APPLICATION_CONSTANTS.ACCOUNT_OPENING;
            // An empty or null AccountType leaves the previously stored SelectedAccountType in
            // place.
            if (!String.IsNullOrEmpty(obj.AccountType))
            {
                SelectedAccountType = obj.AccountType;
            }

            // A new empty list is assigned on each tap, before any branch navigates.
            ParametersList = new List<NavigationParameter>();

            // The switch matches on the trimmed status, but the default branch forwards the
            // untrimmed ApplicationStatus text.
            switch (obj.ApplicationStatus.Trim())
            {
                case APPLICATION_ERROR_CONSTANTS.RENEWAL_REQUIRED:
                    // Renewal-required rows go to the error page with the renewal workflow, an
                    // empty status and a toast entry built by the app-wide toast service.
                    await _navigationService.NavigateToPage(PagePaths.YOUR_APPLICATION_ERROR_PAGE_PATH,
                    new Dictionary<string, string>()
                    {
                        {PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.SELECTED_WORKFLOW, WORKFLOW_CONSTANTS.RenewalSequence},
                        {PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.APPLICATION_STATUS, string.Empty },
                        {ToastConstants.TOAST_INFO , App.ToastService.CreateToast(TOAST_ERROR_CONSTANTS.TOAST_APP_STILL_RENEWING, TOAST_ERROR_CONSTANTS.TOAST_APP_RENEWAL_ERROR)}
                    }
                    );
                    break;
                // SSN errors and rejections share one branch, which keeps the workflow chosen
                // above and sends the rejected status.
                case APPLICATION_ERROR_CONSTANTS.SSN_ERROR:
                case APPLICATION_ERROR_CONSTANTS.REJECTED:
                    await _navigationService.NavigateToPage(PagePaths.YOUR_APPLICATION_ERROR_PAGE_PATH,
                        new Dictionary<string, string>()
                        {
                            {PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.SELECTED_WORKFLOW, obj.SelectedWorkflow},
                            {PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.APPLICATION_STATUS, APPLICATION_STATUS_CONSTANTS.STATUS_REJECTED }
                        }
                    );
                    break;
                // Matched by literal text rather than a constant. The row's workflow is kept, and
                // the status becomes unable-to-open-account.
                case "Your Application Couldn't Be Accessed":
                    await _navigationService.NavigateToPage(PagePaths.YOUR_APPLICATION_ERROR_PAGE_PATH,
                        new Dictionary<string, string>()
                        {
                            {PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.SELECTED_WORKFLOW, obj.SelectedWorkflow},
                            {PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.APPLICATION_STATUS, APPLICATION_STATUS_CONSTANTS.STATUS_UNABLE_TO_OPEN_ACCOUNT},

                        }
                    );
                    break;
                // Also a literal match. This branch swaps in the duplicate-SSN workflow and the
                // in-progress status, whatever workflow was chosen above.
                case "Application In Progress":
                    await _navigationService.NavigateToPage(PagePaths.YOUR_APPLICATION_ERROR_PAGE_PATH,
                            new Dictionary<string, string>()
                            {
                            {PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.SELECTED_WORKFLOW, WORKFLOW_CONSTANTS.DuplicateSsnFlow },
                            {PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.APPLICATION_STATUS, APPLICATION_STATUS_CONSTANTS.STATUS_IN_PROGRESS}

                            }
                        );
                    break;

                // Any status not matched above goes to the confirmation page with the row's
                // workflow and its status text.
                default:
                    await _navigationService.NavigateToPage(PagePaths.APPLICATION_CONFIRMATION_PAGE_PATH,
                    new Dictionary<string, string>()
                    {
                { PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.SELECTED_WORKFLOW, obj.SelectedWorkflow },
                { PARAMETER_ACCOUNT_APPLICATION_CONSTANTS.APPLICATION_STATUS, obj.ApplicationStatus }

                    }
                    );
                    break;

            }
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            ParametersList = new List<NavigationParameter>();
            if (query.ContainsKey(ToastConstants.TOAST_INFO))
            {
                // The toast value is JSON text parsed with Newtonsoft into ToastInfo.
                // ShowErrorToast is not awaited, so the steps below run without waiting for the
                // toast.
                var toast = JsonConvert.DeserializeObject<ToastInfo>(query[ToastConstants.TOAST_INFO]);
                _ = _toastService.ShowErrorToast(toast);
            }

            // Offered product IDs held in the session are dropped each time this page receives
            // query data.
            if (SessionManager.OfferedProductIds != null)
            {
                SessionManager.OfferedProductIds = null;
            }
            // Called from the base class without await, after the toast and session steps above.
            InitializeAsync(true);
        }
    }
}
