/*
 * Sets up and runs the Xamarin.Forms application. The constructor loads the XAML, resolves every
 * service from the injected IAppContainer into fields and installs an AppShell as the main page.
 * The lifecycle overrides carry the rest of the work. OnStart runs InternalOnStart (headers, theme
 * colours, culture, preferences, route registration, the Prisatix service, verticals, data-capture
 * migration) and then checks the app version. OnSleep stores the background time and reports it to
 * analytics, and OnResume re-checks biometric state and may move the user to an authentication
 * page. Static setters hold deep-link state and app-wide flags, navigation handlers report page,
 * modal and popup changes to analytics, and the background date, offset and device name are kept
 * in preferences under private keys.
 */
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Models.CreditScores;
using Jalvitor.Udb.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Models.RemoteDeposit;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Interfaces.Routing;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Marketing;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Services.DataCaptureDeepLinkInfo;
using Jalvitor.Udb.Mobile.Utilities.Constants.Authentication;
using Jalvitor.Udb.Mobile.Utilities.Constants.Banking;
using Jalvitor.Udb.Mobile.Utilities.Constants.Documents;
using Jalvitor.Udb.Mobile.Utilities.Constants.General;
using Jalvitor.Udb.Mobile.Utilities.Constants.Marketing;
using Jalvitor.Udb.Mobile.Utilities.Constants.Setting;
using Jalvitor.Udb.Mobile.Utilities.Constants.WireTransfer;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Utilities.Settings;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using DalvaNo;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UdbMonitoring;
using IAgreementsServiceClient = Jalvitor.Elrilia.Login.Client.Interfaces.IAgreementsServiceClient;
using Jalvitor.Udb.Mobile.Utilities.AnalyticHelper.AppEventTracking;
using static Jalvitor.Udb.Mobile.Utilities.AnalyticHelper.AppEventTracking.AppEvents;
using static Jalvitor.Udb.Mobile.Utilities.AnalyticHelper.AppEventTracking.AppEventTracking;

namespace Jalvitor.Udb.Mobile
{
    public sealed partial class App : Xamarin.Forms.Application, UIControls.Interfaces.IViewAccessibilityServiceSupport
    {
        #region events

        /// <summary>
        /// Raised only by TouchIdBlock_UnblockAfter30Sec, with a null sender and the new blocked
        /// state as its argument.
        /// </summary>
        public static event EventHandler<bool> OnTouchIdTimedOut;

        #endregion events

        #region public properties

        /// <summary>
        /// Set to true by the connectivity handler when it sends the user to the login page. While
        /// it is true, later losses of connectivity are ignored, and nothing in this class sets it
        /// back to false.
        /// </summary>
        public bool SessionEnd = false;

        /// <summary>
        /// Written by TouchIdBlock_UnblockAfter30Sec after OnTouchIdTimedOut fires, so handlers of
        /// that event still read the previous value here.
        /// </summary>
        public static bool IsSignInPrefTouchIdBlocked = false;

        public static bool IsInterceptVoiceID = false;

        /// <summary>
        /// Read and cleared by the resume task. When true, exactly one resume stops right after the
        /// Face ID permission test, before any analytics or re-authentication.
        /// </summary>
        public static bool IsBiometricDismissInSplash = false;

        /// <summary>
        /// Reported as "count" with every back-from-background event. It is only incremented inside
        /// the EnterCount == 0 branch, so it goes from 0 to 1 and the fresh-start handling in
        /// OnResume runs at most once per process.
        /// </summary>
        public static int EnterCount = 0;

        /// <summary>
        /// Set in Initialize to the App built with a container. It stays null before that, so the
        /// ToastService property below also gives null until then.
        /// </summary>
        public static App Instance { get => _instance; set => _instance = value; }
        /// <summary>The running app's toast service (the applications list builds a toast for the next screen with it).</summary>
        public static IToastService ToastService => _instance?._toastService;
        public static bool FirstRun { set { } }
        public static bool PushNotificationPermissionRequested { set { } }
        public static bool IsNavigating { set { } }
        /// <summary>
        /// These deep-link setters are write-only. Each value goes into the matching private static
        /// field declared after the constructor.
        /// </summary>
        public static DeepLinkPageEnum? OpenDeepLinkPage { set => _deepLinkPageEnum = value; }
        public static Func<Task> DeepLinkPageAsync { set => _pageToOpenAsyncFunc = value; }
        public static DeepLinkEnrollPageEnum? OpenDeepLinkEnrollPage { set => _deepLinkEnrollPageEnum = value; }
        public static bool IsDeepLinkEnrollPage { set => _isDeepLinkEnrollment = value; }
        public static Guid? JointApplicationID { set => _jointApplicationID = value; }
        public static Guid? JointToken { set => _jointToken = value; }
        public static string URI { set => _uri = value; }
        public static DeepLinkDocumentUploadMode? DocumentUploadMode { set => documentUploadMode = value; }

        //Add Lead from NMI
        public static string ProductCode;
        public static List<string> ProductCodeList;

        //Pendo
        private static IAlsatoInterface Pendo = DependencyService.Resolve<IAlsatoInterface>();

        //SessionOut
        private static bool _isAppOnSleep;

        public static HttpClientHandler _httpClientHandler;
        public static DelegatingHandler _delegatingHandler;

        /// <summary>
        /// OnSleep sets this to true just before InternalOnSleep runs. It has no getter.
        /// </summary>
        public static bool IsAppOnSleep { set => _isAppOnSleep = value; }

        #endregion public properties

        #region private properties

        private readonly INavigationService _navigationService;
        private readonly INotifyToUpdateService _notifyToUpdateService;
        private readonly IToastService _toastService;
        private readonly IPreferencesService _preferencesService;
        private readonly IFingerPrintIntegrationHelper _fingerPrintIntegrationHelper;
        private readonly ISecureStorageService _secureStorageService;
        private readonly IErrorService _errorService;
        private readonly IAnalyticService _analyticService;
        private readonly IAppContainer _appContainer;
        private readonly IVersionService _versionService;
        private readonly IDialogService _dialogService;
        private readonly ISelectorDialogService _selectorDialogService;
        private readonly IBrowserStackService _browserStackService;
        private readonly IClientHandlerNativeService _clientHandlerNativeService;
        private readonly ITextLocalizationService _textHelper;
        private readonly ITextLocalizationService _automationIdHelper;
        private readonly ITextLocalizationService _adaHelper;
        private readonly IAccessibilityService _accessibilityService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly IPdfViewerService _pdfViewerService;
        private readonly IEnrollmentInfoHelper applicationInfoHelper;
        private readonly IHomeUbertTileAlerts _homeUbertTileAlerts;
        private readonly IRegexValidationHelper _regexValidationHelper;
        private readonly ICIFService _cifService;
        private static App _instance;
        private readonly IDeviceInformationService _deviceInformationService;
        private readonly IFullScreenModalService _fullScreenModalService;
        private readonly IMoveMoneyHelper _moveMoneyHelper;
        private readonly IXamarinFormsDevice _formsDeviceWrapper;
        private readonly Udb.Mobile.Utilities.DependencyServices.IMiSnapService _miSnapService;
        /// <summary>
        /// Not readonly, because SetLoginAsMainPage resolves it on demand instead of the
        /// constructor. It stays null until that first call.
        /// </summary>
        private ISessionManagerService _sessionManager;
        private readonly ISecurityService _securityService;
        private readonly IBrivodorManagerService _brivodorManagerService;
        private readonly IEnvironmentsService _environmentsService;
        private readonly IDeviceCorruptedService _deviceCorruptedService;
        /// <summary>
        /// Filled by SetDefaultHeaders as the first step of InitializeApp. It is null before
        /// OnStart.
        /// </summary>
        private IDictionary<string, string> _defaultHeaders = null;

        //flags
        private string _brandCode = null;
        private readonly IPrisatixImplementationService _prisatixImplementationService;
        private readonly IRemoteDepositeApiHandler _remoteDepositApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly IVerticalsHelpers _verticalsHelpers;
        private readonly IUtmCodeService _utmCodeService;
        private readonly ICreditScoreApiHandler _creditScoreApiHandler;
        private readonly ILayoutManager _layoutManager;
        private readonly ILoginManagerService _loginManagerService;
        private readonly IAgreementsServiceClient _agreementsServiceClient;
        private readonly IRefreshTokenHelper _refreshTokenHelper;
        private readonly IAuthService _authService;
        private readonly ICheckAccountsHelper _checkAccountsHelper;
        private readonly IRIAHelper _rIAHelper;
        private readonly ILoadingService _loadingService;
        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;

        #endregion private properties

        /// <summary>
        /// Skips Initialize and every service resolution, so Instance, MainPage and all service
        /// fields stay unset. Only the IAppContainer overload prepares an app that the lifecycle
        /// methods can run on.
        /// </summary>
        public App() { }
        /// <summary>
        /// Initialize runs first, so the XAML resources, Instance and the automation-id constants
        /// exist before any service is resolved. Each ResolveService call builds the container
        /// again and gives null when a type is missing, so a missing registration shows up at that
        /// service's first use.
        /// </summary>
        public App(IAppContainer appContainer)
        {
            _appContainer = appContainer;
            Initialize();
            _accessibilityService = ResolveService<IAccessibilityService>();
            _navigationService = ResolveService<INavigationService>();
            _notifyToUpdateService = ResolveService<INotifyToUpdateService>();
            _toastService = ResolveService<IToastService>();
            _preferencesService = ResolveService<IPreferencesService>();
            _fingerPrintIntegrationHelper = ResolveService<IFingerPrintIntegrationHelper>();
            _secureStorageService = ResolveService<ISecureStorageService>();
            _errorService = ResolveService<IErrorService>();
            _analyticService = ResolveService<IAnalyticService>();
            _versionService = ResolveService<IVersionService>();
            _deviceInformationService = ResolveService<IDeviceInformationService>();
            _dialogService = ResolveService<IDialogService>();
            _selectorDialogService = ResolveService<ISelectorDialogService>();
            _browserStackService = ResolveService<IBrowserStackService>();
            _clientHandlerNativeService = ResolveService<IClientHandlerNativeService>();
            _fullScreenModalService = ResolveService<IFullScreenModalService>();
            _moveMoneyHelper = ResolveService<IMoveMoneyHelper>();
            _textHelper = ResolveService<ITextLocalizationService>();
            // Must come after _textHelper is assigned. If ITextLocalizationService is not
            // registered, the field is null and this call throws during construction.
            _textHelper.Init(new Utilities.MarkupExtensions.TextLocalizationExtension());
            _browserURLHelper = ResolveService<IBrowserURLHelper>();
            _pdfViewerService = ResolveService<IPdfViewerService>();
            _formsDeviceWrapper = ResolveService<IXamarinFormsDevice>();
            _miSnapService = ResolveService<Udb.Mobile.Utilities.DependencyServices.IMiSnapService>();
            _layoutManager = ResolveService<ILayoutManager>();
            _homeUbertTileAlerts = ResolveService<IHomeUbertTileAlerts>();
            _regexValidationHelper = ResolveService<IRegexValidationHelper>();
            _cifService = ResolveService<ICIFService>();
            _securityService = ResolveService<ISecurityService>();
            _brivodorManagerService = ResolveService<IBrivodorManagerService>();
            _environmentsService = ResolveService<IEnvironmentsService>();
            _deviceCorruptedService = ResolveService<IDeviceCorruptedService>();
            _prisatixImplementationService = ResolveService<IPrisatixImplementationService>();
            _remoteDepositApiHandler = ResolveService<IRemoteDepositeApiHandler>();
            _resourceManager = ResolveService<IResourceManager>();
            _verticalsHelpers = ResolveService<IVerticalsHelpers>();
            _utmCodeService = ResolveService<IUtmCodeService>();
            _creditScoreApiHandler = ResolveService<ICreditScoreApiHandler>();
            _loginManagerService = ResolveService<ILoginManagerService>();
            _agreementsServiceClient = ResolveService<IAgreementsServiceClient>();
            _refreshTokenHelper = ResolveService<IRefreshTokenHelper>();
            _applicationProperties = ResolveService<IApplicationProperties>();
            this.applicationInfoHelper = ResolveService<IEnrollmentInfoHelper>();
            _authService = ResolveService<IAuthService>();
            _checkAccountsHelper = ResolveService<ICheckAccountsHelper>();
            _rIAHelper = ResolveService<IRIAHelper>();
            _loadingService = ResolveService<ILoadingService>();
            _jalvitorInteractionHelper = ResolveService<IJalvitorInteractionHelper>();
            // Navigation and PDF viewer initialisation run only after every field above is
            // assigned, so they can rely on the other services already being in place.
            _navigationService.Init();
            _pdfViewerService.Init();
            // Assigned last. StatusBarSyle, called from OnStart, returns early while MainPage is
            // null, so the shell can only be coloured once this has run.
            MainPage = new AppShell();
        }

        #region private static properties
        /// <summary>
        /// Deep-link state shared across the process. It is filled only through the write-only
        /// static setters above.
        /// </summary>
        private static DeepLinkPageEnum? _deepLinkPageEnum;
        private static Func<Task> _pageToOpenAsyncFunc;
        private static DeepLinkEnrollPageEnum? _deepLinkEnrollPageEnum;
        private static bool _isDeepLinkEnrollment = false;
        private static Guid? _jointApplicationID = null;
        private static Guid? _jointToken = null;
        private static string _uri = null;
        private static DeepLinkDocumentUploadMode? documentUploadMode = null;

        #endregion private static propertie

        #region public methods

        /// <summary>
        /// InitializeComponent loads the XAML. _instance is set before any service is resolved, so
        /// App.ToastService gives null until the constructor reaches _toastService.
        /// </summary>
        private void Initialize()
        {

            InitializeComponent();
            _instance = this;
            InitializeAutomationIdConstants();
        }

        /// <summary>
        /// Replaces any previous header set with the one built by GeneralSettings each time
        /// InitializeApp runs.
        /// </summary>
        private void SetDefaultHeaders()
        {
            _defaultHeaders = GeneralSettings.GetApplicationHeaders();
        }

        /// <summary>
        /// async void, so the platform does not wait for it. InternalOnStart runs synchronously
        /// before the first await, which means all setup is finished before the version check shows
        /// anything.
        /// </summary>
        protected sealed override async void OnStart()
        {
            InternalOnStart();

            // Outdated version: an alert, then the platform's store page opens. The two branches
            // differ only in the store address, and the app keeps running after the launcher call.
            if (_versionService.IsAppVersionOutDated())
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    await Application.Current.MainPage.DisplayAlert("Update Alert", "Security Update! Please update your app", "OK");
                    await Launcher.OpenAsync(new Uri("https://appstore.example/app/mobile-banking"));
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert("Update Alert", "Security Update! Please update your app", "OK");
                    await Launcher.OpenAsync(new Uri("https://playstore.example/app/mobile-banking"));
                }
            }
            else
            {
                // GetCurrentPage is null before any page has been navigated to, and in that case
                // the Face ID permission test is skipped.
                if (_navigationService.GetCurrentPage() != null)
                    await _jalvitorInteractionHelper.TestFaceIDPermission();
            }
        }

        protected sealed override async void OnSleep()
        {
            // The shell location string alone decides the outcome. A location containing
            // "checkdeposit" is only reported and then goes on to the sleep handling. The two
            // close locations are logged and end the method.
            string currentLocation = UriPathHelper.GetLocation(this.MainPage);

            // "closecheckdeposit" also contains "checkdeposit", so it is excluded from this
            // first branch. Both "close" locations reach the early return below.
            if (currentLocation.Contains("checkdeposit") && !currentLocation.Contains("closecheckdeposit"))
            {
                // The exception is built only to be tracked and is never thrown.
                _analyticService.TrackError(new Exception("class -> CheckDepositCheckGuidelinesViewModel - method -> OnBackButtonPressed - message -> Is Sleep"));
            }
            else if (currentLocation.Contains("closecheckdeposit") || currentLocation.Contains("closewiretransfer"))
            {
                // The current location is attached to the exception's Data under "stackTrace" so
                // the tracked error shows where the app slept.
                var trackingDisputeTransaction = new Exception("App Crashed when Closing ModalPage");
                trackingDisputeTransaction.Data.Add("stackTrace", currentLocation);
                _analyticService.TrackError(trackingDisputeTransaction);
                LogFileHelper.SimpleLog("_Sleep When Closing ModalPage", "closewiretransfer", "(//)");
                // Returning here skips IsAppOnSleep, the stored background date and
                // InternalOnSleep. A later resume from a closing modal therefore finds no fresh
                // background date.
                return;
            }

            // The sleep bookkeeping runs only when MainPage is a NavigationPage and the location
            // is not the reset-password deep link.
            if (!currentLocation.Contains("resetpassworddeeplink") && MainPage is NavigationPage)
            {
                LogFileHelper.SimpleLog("_Sleep", currentLocation, "(_+_)");

                IsAppOnSleep = true;

                // Stores the background date and offset that the resume task's error path reads
                // back.
                InternalOnSleep();

                // Only the web-view conversion is guarded. Its failure is logged instead of
                // escaping this async void method, where it would reach the synchronization
                // context.
                try
                {
                    // The conversion is attempted only after the login location has been visited.
                    if (_preferencesService.IsLoginLocationVisited())
                        await _jalvitorInteractionHelper.ConvertToWebView();

                }
                catch (Exception)
                {
                    LogFileHelper.SimpleLog("_Exception", "Sleep", "(_+_)");
                }
            }
        }

        /// <summary>
        /// The timestamp is taken on the calling thread before the background task starts, so the
        /// tracked resume time is the moment of resume rather than when the task happens to run.
        /// </summary>
        protected sealed override async void OnResume()
        {
            string dateResumeTracking = DateTime.Now.ToString("o");

            // With no current page yet, the whole resume task is skipped and only InternalOnResume
            // runs.
            if (_navigationService.GetCurrentPage() != null) {
                // StartNew with an async lambda gives a Task<Task> that is discarded. The outer
                // task ends at the first await, so the catch below is the only place that handles
                // failures. UI work inside is sent back through MainThread.
                _ = Task.Factory.StartNew(async () =>
                {
                    try
                    {
                        await _jalvitorInteractionHelper.TestFaceIDPermission();

                        // The flag is consumed here. Returning also skips the ApplicationResume
                        // event at the end.
                        if (IsBiometricDismissInSplash)
                        {
                            IsBiometricDismissInSplash = false;
                            return;
                        }
                        // Not awaited, so a failure inside this tracking call is not caught by the
                        // surrounding try.
                        _analyticService.TrackEvent(EventNameType.ApplicationBackFromBackground, AppEvents.EventsByScreen(MainPage), new System.Collections.Generic.Dictionary<string, object>() { { "count", EnterCount } });

                        // The first resume of the process takes this branch. Incrementing
                        // EnterCount right away keeps it from running again even when an early
                        // return follows.
                        if (App.EnterCount == 0)
                        {
                            _analyticService.TrackEvent(EventNameType.ApplicationFromFreshStart, AppEvents.EventsByScreen(MainPage));

                            App.EnterCount++;
                            // If the navigation stack is empty, the null-conditional chain gives
                            // null, string.Equals returns false and the else branch runs. This
                            // branch needs the top page's type name to equal PagesName.LoginPage,
                            // ignoring case, and the user role to be anonymous.
                            if (String.Equals(this.MainPage.Navigation.NavigationStack.LastOrDefault()?.GetType()?.Name, PagesName.LoginPage, StringComparison.OrdinalIgnoreCase) && (_preferencesService.GetUserRole() == UserRoleVm.ANONYMOUS_USER))
                            {
                                var loginAccessMode = _preferencesService.GetTouchIdAccessMode();
                                // The plain GetType call is reached only after the check above
                                // matched a page, so the stack is not empty here. A ChallengePage
                                // on top ends the task without tracking the resume.
                                if (MainPage.Navigation.NavigationStack.LastOrDefault().GetType() == typeof(Pages.Templates.ChallengePage)) return;
                                // Only the AccessAfterFreshStartOnly mode opens the authentication
                                // page here. Any other or empty mode falls through to the resume
                                // event.
                                if (!string.IsNullOrEmpty(loginAccessMode) && loginAccessMode == TouchIdAccessMode.AccessAfterFreshStartOnly)
                                {
                                    await MainThread.InvokeOnMainThreadAsync(async () => await _fingerPrintIntegrationHelper.StartAuthPageAsync());
                                    return;
                                }
                            }
                            else
                            {
                                // The last-page value is cleared by InitializePreferences on every
                                // start, so it is empty unless something stored it during this
                                // run.
                                var lastPageBeforeSleep = _preferencesService.GetStackTraceBeforeSleep();
                                var preferenceSessionCodeKey = _preferencesService.GetSessionCode();
                                // One pass per stored session code key. The last-page event is
                                // tracked inside the loop, so three keys produce three identical
                                // events.
                                foreach (var preferenceKey in preferenceSessionCodeKey)
                                {
                                    if (!(string.IsNullOrEmpty(lastPageBeforeSleep)))
                                        _analyticService.TrackEvent(EventNameType.ApplicationFromFreshStart, AppEvents.LastPageBeforeSleep(MainPage, lastPageBeforeSleep));

                                    // Only keys with biometrics switched on are validated. The
                                    // returned DeviceState decides whether this key leads to
                                    // navigation.
                                    if (_preferencesService.GetBiometricStatus(preferenceKey.Key))
                                    {
                                        var validatedCode = await _fingerPrintIntegrationHelper.ValidateIos(preferenceKey.Key);
                                        // Routes on which a valid device state pops the whole
                                        // navigation back to the root instead of opening the
                                        // authentication page.
                                        var pageResume = new Int32[] { (int)RouteName.HomeRoute, (int)RouteName.AccountNotificationsAndAlertsRoute, (int)RouteName.DisputeTransactionRoute };

                                        if (validatedCode.DeviceState)
                                        {
                                            // On a login location, one page is popped when more
                                            // than one is stacked, and then the task ends without
                                            // the resume event.
                                            if (UriPathHelper.GetLocation(MainPage).Contains(PathNames.Login))
                                            {
                                                if (this.MainPage.Navigation.NavigationStack.Count > 1)
                                                {
                                                    await MainThread.InvokeOnMainThreadAsync(async () => await _navigationService.PopCurrentToPreviousPage());
                                                }

                                                return;
                                            }

                                            // The location is lowercased before the "wertpage"
                                            // match, so any casing ends the task here without
                                            // navigation.
                                            if (UriPathHelper.GetLocation(MainPage).ToLower().Contains("wertpage"))
                                            {
                                                return;
                                            }

                                            // The current page's route name is cast to int to
                                            // compare against pageResume. For example, a home
                                            // route gives PopAllNavigationAndPages(false), and any
                                            // other route opens the authentication page.
                                            if (pageResume.Contains((int)_navigationService.GetCurrentPage().GetRouteName()))
                                            {
                                                await MainThread.InvokeOnMainThreadAsync(async () => await _navigationService.PopAllNavigationAndPages(false));
                                            }
                                            else
                                            {
                                                await MainThread.InvokeOnMainThreadAsync(async () => await _fingerPrintIntegrationHelper.StartAuthPageAsync());
                                            }
                                            // Stops at the first key whose device state is valid.
                                            // Keys with biometrics off or an invalid state let the
                                            // loop continue.
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Reached only when none of the early returns above ran.
                        var dataResumeTracking = new Dictionary<string, string> {
                        {"dateResumeTracking", dateResumeTracking}};
                        _analyticService.TrackEvent(EventNameType.ApplicationResume, AppEvents.EventsByScreen(MainPage), dataResumeTracking);
                    }
                    catch (Exception ex)
                    {
                        // "NotFound" is reported unless the stored background date parses. When it
                        // does, the value is the round-trip date, a space, and the stored offset
                        // text, such as "-05:00:00" for a zone five hours behind UTC.
                        var dateStatusApp = "NotFound";
                        if (this.ValidateDataInState())
                        {
                            dateStatusApp = $"{this.GetBackgroundDate().ToString("o")} {this.GetBackgroundOffSet()}";
                        }
                        var validateStatusApp = new Dictionary<string, object> { { "dateStatusApp", dateStatusApp } };

                        var monitoringCaseParams = new MonitoringCaseParams
                        {
                            ReceivedException = ex,
                            Status = StatusCodeName.Failed,
                            Message = ex.Message + " " + ExtraMessageMonitoring.ErrorOcurredWhileTryingToResumeToAccessingApplication,
                            Data = FunctionalMonitoring.GetVariableForException(validateStatusApp),
                            CaseCode = FlowCodeName.ApplicationResume,
                        };
                        // The monitoring service is resolved at the moment of the failure, not
                        // kept in a field.
                        await ResolveService<UdbMonitoring.IMonitoringCaseService>().ExceptionMonitoring(monitoringCaseParams);

                        // The message must match exactly. Only then is an extra local log line
                        // written with the stack trace.
                        if (ex.Message == "Cannot send view hierarchy:  requested item is no longer valid: index")
                        {
                            LogFileHelper.SimpleLog("ResumeIssue - " + ex.Message, ex.StackTrace, "(_+_)");
                        }
                    }
                });
            }

            // Runs right away without waiting for the background task, and its body is empty.
            InternalOnResume();
        }

        /// <summary>
        /// Shows an alert for the two known shortcut ids. Any other id does nothing.
        /// </summary>
        private async void AppActions_OnAppAction(object sender, AppActionEventArgs e)
        {
            switch(e.AppAction.Id)
            {
                case "culver-city":
                    await App.Current.MainPage.DisplayAlert("Works fine!", "Culver City", "Ok");
                    break;
                case "perris":
                    await App.Current.MainPage.DisplayAlert("Works fine!", "Perris", "Ok");
                    break;
            }
        }

        /// <summary>
        /// External resources that open the app Example by NFC tags or QR Codes, apps and SMS
        /// </summary>
        /// <param name="uri"></param>
        /// <returns></returns>
        protected sealed override void OnAppLinkRequestReceived(Uri uri)
        {
            // Only the base behaviour runs. None of the deep-link fields in this class are set
            // from the uri here.
            base.OnAppLinkRequestReceived(uri);
        }

        #endregion public methods

        #region internal methods
        /// <summary>
        /// Order matters. InitializeApp sets headers, culture, preferences and routes before
        /// Prisatix starts and before any vertical or data-capture work uses them.
        /// </summary>
        protected internal void InternalOnStart()
        {
            // Handle when your app starts

            InitializeApp();
            // Started only after InitializeApp has registered routes and created the HTTP clients.
            _prisatixImplementationService.InitializedServiceAndStart();

            // The verticals load only while preferences report they are not loaded yet.
            if (!_preferencesService.VerticalsAreLoaded())
            {
                _verticalsHelpers.LoadVerticals();
            }

            // Must follow ApplyAppResources inside InitializeApp, because it reads the
            // MainPageExtension colours that method sets.
            this.StatusBarSyle();

                // Data able to export if wasn't already
            if (!string.Equals("1", _preferencesService.GetDataCaptureMigrated(), StringComparison.OrdinalIgnoreCase))
            {
                // The migration runs whenever the stored flag is anything other than "1",
                // including null or empty.
                var dataCaptureRegister = new DataCaptureRegisterFlow(_preferencesService, _secureStorageService, _analyticService);
                dataCaptureRegister.DataCaptureRegisterFlowMigration();
            }
            // The handler is added, not replaced, each time InternalOnStart runs.
            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
        }

        /// <summary>
        /// Any access level other than full Internet (None, Local, ConstrainedInternet or Unknown)
        /// counts as lost. Only the first loss whose status asks to quit ends the session, because
        /// SessionEnd blocks later ones. Exceptions are traced instead of rethrown from this event
        /// handler.
        /// </summary>
        private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            try
            {
                if (e.NetworkAccess != NetworkAccess.Internet && !this.SessionEnd)
                {
                    var handlingConnectivity = _preferencesService.ConnectionStatus();

                    if (handlingConnectivity.QuitApp)
                    {
                        this.SessionEnd = true;
                        // Called without a callback, so the main-thread path of SetLoginAsMainPage
                        // runs: it removes popups and then sets the login page.
                        SetLoginAsMainPage();
                    }
                }
            }
            catch(Exception ex) {
                ex.TraceException();
            }
        }

        protected internal void InternalOnSleep()
        {
            // The round-trip "o" format keeps local time and offset, so GetBackgroundDate can
            // parse it back with RoundtripKind.
            var backgroundDateString = DateTime.Now.ToString("o");
            // TimeSpan text of the local offset at this moment. For example, a zone two hours
            // ahead of UTC gives "02:00:00".
            var offSetString = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).ToString();

            var monitoringData = MonitoringSessionOut.GetSessionOutCauses();
            // Written before the background task starts, because that task and the sleep event
            // below read the date back from preferences.
            this.AddBackgroundDateAndStatus(backgroundDateString, offSetString, monitoringData);

            // Handle when your app sleeps
            _miSnapService.UploadToMixPanelEvents();
            // A fire-and-forget Task<Task>. Failures inside are reported to monitoring and never
            // reach OnSleep.
            _ = Task.Factory.StartNew(async () =>
              {
                  try
                  {
                      // Built from the stored value re-read from preferences, not from the local
                      // string, so it shows exactly what later reads will see.
                      var sessionStatus = $"{this.GetBackgroundDate().ToString("o")} {this.GetBackgroundOffSet()}";
                      // The user counts as logged in only for the SavedLogin or FullAccess
                      // authentication levels.
                      var isAuthAccess = _preferencesService.GetAuthenticationLevel();

                        //Pendo Flow
                        var _sessionStatus = new Dictionary<string, object>() {
                            { PendoDataSessionStatus.DateStatusFormated, sessionStatus },
                            { PendoDataSessionStatus.UserIsAlreadyLogged,  (isAuthAccess == PreferenceSavedLogin.SavedLogin || isAuthAccess == PreferenceSavedLogin.FullAccess) }
                        };
                      // The returned task is discarded, so a failure after its first await is not
                      // caught by this try.
                      _ = AnalyticHelper.PendoAnalyticsImplementation.TrackEventsNew(PendoEventName.SessionOut, _sessionStatus);

                  }
                  catch (Exception ex)
                  {

                      MonitoringCaseParams monitoringCaseParams = new()
                      {
                          ReceivedException = ex,
                          Data = FunctionalMonitoring.GetVariableForException(null),
                          Message = ex.Message + ExceptionMessagesHelper.ErrorRegisterEvent,
                          CaseCode = FlowCodeName.AnalyticMonitoring,
                          Status = StatusCodeName.Failed,
                          FlowName = StepNameCaseCode.Pendo,
                          StepNumber = FlowStepFlagStepName.Monitoring,
                          Date = DateTime.Now,
                      };

                      await ResolveService<UdbMonitoring.IMonitoringCaseService>().ExceptionMonitoring(monitoringCaseParams);
                  }
              });
            // dateStatusApp is the parsed-and-reformatted stored date plus its offset.
            // backgroundDateString is the raw local string.
            var applicationSleepTime = new Dictionary<string,string> {
                {"backgroundDateString", backgroundDateString},
                {"dateStatusApp", this.GetBackgroundDate().ToString("o") + " " + this.GetBackgroundOffSet()}};
            // Tracked on the sleeping thread and not awaited.
            _ = _analyticService.TrackEvent(EventNameType.ApplicationSleep, AppEvents.EventsByScreen(MainPage), applicationSleepTime);
        }

        /// <summary>
        /// Called at the end of OnResume without waiting for the resume task. It is empty.
        /// </summary>
        protected internal void InternalOnResume()
        {
            // Handle when your app resumes
        }
        #endregion internal methods

        #region private methods

        /// <summary>
        /// Two paths. With a callback, the stack is emptied at once, the login page is set and the
        /// callback is queued on the main thread without being awaited. Without a callback, all
        /// work is queued to the main thread, so the call returns before the page changes.
        /// </summary>
        private void SetLoginAsMainPage(Func<Task> funcAsync = null)
        {
            if (funcAsync != null)
            {
                while (MainPage.Navigation.NavigationStack.Any())  MainPage.Navigation.RemovePage(MainPage.Navigation.NavigationStack[0]);

                MainPage = new Pages.LoginPage();

                _ = MainThread.InvokeOnMainThreadAsync(funcAsync);
                return;
            }

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                // Resolved on demand. If nothing is registered the field is null and the popup
                // removal is skipped.
                _sessionManager = ResolveService<ISessionManagerService>();
                if (!(_sessionManager is null))
                    await _sessionManager.RemoveAllPopups();
            
                MainPage = new Pages.LoginPage();
                // Removes the top page from the new login page's own navigation stack.
                MainPage.Navigation.RemovePage(MainPage.Navigation.NavigationStack.LastOrDefault());
            });
        }

        private void InitializeApp()
        {
            // Each Register step below calls _appContainer.Build() separately, so they do not
            // share one built container.
            this.SetDefaultHeaders();

            ApplyAppResources();

            InitializeLocalizationServices();

            InitializePreferences();

            InitializeMigratePreferences();

            // Register view model navigation service
            RegisterViewModelNavigation();

            // Register routing navigation service
            RegisterRoutingNavigation();

            // Register Services
            RegisterAppServices();
        }

        /// <summary>
        /// The bool from each TryGetValue is ignored. A missing key leaves the out value null and
        /// the hex fallback applies. A value that is found is cast to Color, so a stored value of
        /// another type throws InvalidCastException here.
        /// </summary>
        private void ApplyAppResources()
        {
            _applicationProperties.TryGetValue("HeaderColor", out var headerColor);
			_applicationProperties.TryGetValue("DarkHeaderColor", out var darkHeaderColor);
			_applicationProperties.TryGetValue("HeaderFontColor", out var headerFontColor);
			_applicationProperties.TryGetValue("DarkHeaderFontColor", out var darkHeaderFontColor);
			_applicationProperties.TryGetValue("StatusBarColor", out var statusBarColor);
			_applicationProperties.TryGetValue("DarkStatusBarColor", out var darkBarColor);

			// Each colour is a static on MainPageExtension, shared app-wide. StatusBarSyle uses
			// the bar colour and the header font colour.
			MainPageExtension.HeaderColor = (Color)(headerColor is null ? Color.FromHex("#4F00A1") : headerColor);
			MainPageExtension.DarkHeaderColor = (Color)(darkHeaderColor is null ? Color.FromHex("#FBC829") : darkHeaderColor);
			MainPageExtension.HeaderFontColor = (Color)(headerFontColor is null ? Color.FromHex("#FFFFFF") : headerFontColor);
			MainPageExtension.DarkHeaderFontColor = (Color)(darkHeaderFontColor is null ? Color.FromHex("#121212") : darkHeaderFontColor);
			MainPageExtension.StatusBarColor = (Color)(statusBarColor is null ? Color.FromHex("#4F00A1") : statusBarColor);
			MainPageExtension.DarkBarColor = (Color)(darkBarColor is null ? Color.FromHex("#FBC829") : darkBarColor);
		}

        private void InitializeLocalizationServices()
        {

            // Getting the current device culture and setting a global culture info for the whole app if no cultures are found change this to the default en-US
            var cultureInfoHelper = new CultureInfoHelper(Thread.CurrentThread.CurrentUICulture.ToString());

            var appLanguage = _preferencesService.GetLanguage();

            // With no saved language, the culture comes from the device and the second tuple item
            // is ignored. Both branches set the same culture for new threads' culture and UI
            // culture, but neither sets the current thread's UI culture.
            if (string.IsNullOrEmpty(appLanguage))
            {
                var (language, _) = cultureInfoHelper.HandleCultureInfo();

                CultureInfo.CurrentCulture = language;

                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture;

                CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentCulture;
            }
            else
            {
                // A saved language wins over the device culture.
                var language = cultureInfoHelper.HandleSelectedCulture(appLanguage);

                CultureInfo.CurrentCulture = language;

                // Has the same effect as the line before, since the CultureInfo.CurrentCulture
                // setter already sets the current thread's culture.
                Thread.CurrentThread.CurrentCulture = CultureInfo.CurrentCulture;

                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture;

                CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentCulture;
            }

            // Resource strings resolve in this culture from now on, whatever the current thread's
            // UI culture is.
            Jalvitor.Udb.Mobile.Resources.TextResources.Culture = CultureInfo.CurrentCulture;
        }

        private void InitializePreferences()
        {
            // The notification URL and the last page before sleep are cleared on every start, so
            // the resume task never sees a value left from an earlier process.
            _preferencesService.SetClickNotificationUrl(string.Empty);
            _preferencesService.SetStackTraceBeforeSleep(string.Empty);

            var cleanAppWasInitializedFirstTime = _preferencesService.CleanAppWasInitializedFirstTime();

            // The first-run block resets role, flags and session time span, and ends by recording
            // the setup with SetDidInitialSetup.
            if (!cleanAppWasInitializedFirstTime)
            {
                // Cleaning user role
                _preferencesService.SetUserRole(UserRoleVm.ANONYMOUS_USER);

                // Used to identify whenever the application is being used with BRIVODOR
                _preferencesService.SetIsBrivodorImplemented(false);
                _preferencesService.SetIsWalletFlow(false);
                _preferencesService.SetIfComingBackFromBRIVODOR(false);

                // Cleaning BehavioralServiceSequenceID
                _preferencesService.SetSequenceVerification(string.Empty);
                _preferencesService.SetAdaAccessibility(false);

                // Setting flag that this is already not first time
                _preferencesService.SetDidInitialSetup();

                //Initial reset of the timespan for the user session
                _preferencesService.SetUserDeviceTimeSpanNow();
            }

            // The net effect is that onboarding is flagged to show on every start, whatever value
            // was stored.
            if (!_preferencesService.HasToShowOnboarding)
                _preferencesService.HasToShowOnboarding = true;

            var applicationConfig = _preferencesService.GetApplicationConfig();

            // A missing configuration is replaced by a new default one and stored.
            if (applicationConfig == null)
            {
                // Storing application configuration for the first time
                applicationConfig = new ApplicationConfig();
                _preferencesService.SetApplicationConfig(applicationConfig);
            }

            // Storing application token if not already present
            var applicationToken = _preferencesService.GetApplicationToken();
            // No token stored: one is made from now, formatted for event tracking, and the app's
            // secret id. A stored token takes one of two paths depending on its Kind and how it
            // compares with now.
            if (applicationToken == null)
            {// Storing application token for the first time
                var dateStored = DateTime.Now;
                var tokenDateStored = dateStored.ToString(DateTimeHelper.FormatDateForEventTracking);
                var secretId = _applicationProperties.GetSecretId();

                _preferencesService.SetApplicationToken(new ApplicationToken(tokenDateStored, secretId), dateStored);
            }
            else
            {
                // A UTC-kind token has its Kind set to Unspecified and the configuration reset. It
                // is not re-registered in this branch, even when it has expired.
                if (applicationToken.Kind == DateTimeKind.Utc)
                {
                    applicationToken.Kind = DateTimeKind.Unspecified;
                    applicationConfig = new ApplicationConfig();
                    _preferencesService.SetApplicationConfig(applicationConfig);
                }
                else if (applicationToken < DateTime.Now)
                {// If already stored, compare day to day expires, we need to register a new token if the token has expired
                    _preferencesService.RemoveApplicationTokenDateStored();
                    _analyticService.TrackEvent(EventNameType.AppTokenHasExpired, AppEvents.EventsByScreen(MainPage), null);
                    this.RegisterTokenApplication();
                }
            }

            // Missing keys leave these out values at their defaults, which are passed on to the
            // HTTP client as they are.
            _preferencesService.TryGetValue(PreferencesConstants.SelfieAccessToken, out var accessToken);
            var userNameForSelfie = _preferencesService.GetUserName();

            _preferencesService.TryGetValue(PreferencesConstants.AgreementCustomerId, out var agreementCustomerId);

            // The main HTTP client gets the stored access and customer tokens. The selfie client
            // is created separately from the user name.
            HttpClientHelper.CreateHttpClient(null, null, accessToken, agreementCustomerId);

            HttpClientHelper.CreateHttpClientSelfie(userNameForSelfie);

            // Fingerprint setup runs last, after the preferences and clients above exist.
            FingerPrintIntegrationHelper.InitializeFingerPrint();
        }

        private void InitializeMigratePreferences()
        {
            // Device name migration is the only migration step.
            this.MigrateDeviceName();
        }
        /// <summary>
        /// Register View model Navigation service
        /// </summary>
        private void RegisterViewModelNavigation()
        {
            // Builds the container again. If it cannot resolve the handler, the method returns and
            // no view-model navigation is registered.
            var pages = _appContainer.Build();

            if (!pages.TryResolve(out IViewModelNavigationHandlerService viewModelNavigationHandlerServiceImpl))
                return;

            // The return value of Register is discarded.
            _ = viewModelNavigationHandlerServiceImpl.Register();
        }

        /// <summary>
        /// Register Navigation routes
        /// </summary>
        private void RegisterRoutingNavigation()
        {
            var pages = _appContainer.Build();

            // If the routing service does not resolve, neither the page routes nor the
            // data-capture routes are registered.
            if (!pages.TryResolve(out IRoutingPageService routingPageServiceImpl))
                return;

            _ = routingPageServiceImpl.Register();
            // Data-capture routes are registered after the page routes, and both results are
            // discarded.
            _ = routingPageServiceImpl.RegisterDataCapture();
        }

        /// <summary>
        /// Register App Services
        /// </summary>
        private void RegisterAppServices()
        {
            // The two log entries bracket one container build, so the logs show whether that build
            // finished.
            LogFileHelper.SimpleLog("app container", "build 1 - services", "(_+_)");

            var pages = _appContainer.Build();

            LogFileHelper.SimpleLog("app container complete", "build 2 - services", "(_+_)");
        }

        /// <summary>
        /// Static id tables are filled from Initialize, before any service is resolved or page
        /// created, so every page built later finds them set.
        /// </summary>
        private void InitializeAutomationIdConstants()
        {
            LandingConstants.InitializeConstants();
            ApplicationTourConstants.InitializeConstants();
            CommonIds.InitializeConstants();
            RooConstants.InitializeConstants();
            AuthenticationConstants.InitializeConstants();
            SettingsConstants.InitializeConstants();
            PrequalifierConstants.InitializeConstants();
            ForgotPasswordConstants.InitializeConstants();
            SignUpConstants.InitializeConstants();
            JourneyOnboardingConstants.InitializeConstants();
            ChallengeCodeConstants.InitializeConstants();
            OpenAnAccountConstants.InitializeConstants();
            ChangeForgottenPasswordConstants.InitializeConstants();
            InitialMenuConstants.InitializeConstants();
            WireTransferConstants.InitializeConstants();
            AccountDetailsConstants.InitializeConstants();
            AddExternalTransactionAccountConstants.InitializeConstants();
            TransactionHistoryConstants.InitializeConstants();
            DueDateConfirmationConstants.InitializeConstants();
            EditContactMethodsConstants.InitializeConstants();
            DeactiveUserConstants.InitializeConstants();
            AccountNotificationsAndAlertsConstants.InitializeConstants();
            DisputeTransactionConstants.InitializeConstants();
            CheckDepositConstants.InitializeConstants();
            CheckAccountsConstants.InitializeConstants();
            CheckDetailsConstants.InitializeConstants();
            TransferBetweenAccountsConstants.InitializeConstants();
            AddExternalSavingsConstants.InitializeConstants();
            OpenAccountConstants.InitializeConstants();
            WelcomeConstants.InitializeConstants();
            CommonIds.InitializeConstants();
            EDeliveryConsentConstants.InitializeConstants();
            TenantHomeConstants.InitializeConstants();
            TenantPaymentConstants.InitializeConstants();
            WireTransferPlaidConstants.InitializeConstants();
            SecureMessageConstants.InitializeConstants();
            CreditCardConstants.InitializeConstants();
            EPaymentAlertConstants.InitializeConstants();

            // The landing bindings class has its own LandingConstants, separate from the one at
            // the top of this list.
            Views.Landing.BindingsClasses.LandingConstants.InitializeConstants();
        }

        #endregion private methods

        #region App Launch links

        /// <summary>
        /// Each call adds the handlers again. The popup handlers attach to the library's
        /// process-wide PopupNavigation.Instance and stay attached after page changes.
        /// </summary>
        public void SubscribeForNavigationEvents()
        {
            // Modal Pages
            ModalPopped += Navigation_ModalPopped;
            ModalPushed += Navigation_ModalPushed;

            // Popup Pages
            PopupNavigation.Instance.Popped += Popup_Popped;
            PopupNavigation.Instance.Pushed += Popup_Pushed;

            // Appearing
            PageAppearing += Navigation_PageAppearing;

            // Disappearing
            PageDisappearing += Navigation_PageDisappearing;
        }

        // Page - Disappearing
        private async void Navigation_PageDisappearing(object sender, Page e)
        {
            // Uses the time the page disappears, formatted by the analytics service in the C#
            // date-time format.
            string dateTimePageDisappearingFormated = _analyticService.GetFormattedDateAndTime(DateTime.Now, DateTimeHelper.FormatDateTimeCSharp);

            var eventToTrack = new Dictionary<string, string>
            {
             { PendoPageValues.PageDateHour, dateTimePageDisappearingFormated },
             { PendoPageValues.LocationPage, UriPathHelper.GetLocation(MainPage) }
            };
            // The event carries the disappearing time and the shell location that MainPage reports
            // at that moment.
            await _analyticService.TrackEvent(PendoEventName.PageDisappearing, AppEvents.EventsByScreen(MainPage), eventToTrack);
        }

        // Page - Appearing
        private async void Navigation_PageAppearing(object sender, Page e)
        {
            // Awaited on every page appearance, before the landing-root check, so the landing root
            // also runs the permission test.
            await _jalvitorInteractionHelper.TestFaceIDPermissionTappingTabBar();

            // Full type names are compared, so only the exact landing root type skips analytics
            // and subclasses do not.
            if (e.GetType().FullName != typeof(Jalvitor.Udb.Mobile.Views.Landing.LandingRootForNavigationPage).FullName)
            {
                // A fire-and-forget Task<Task>. The first TrackEvent is not awaited, so only
                // failures in the second one reach the catch below.
                _ = Task.Factory.StartNew(async () =>
                {
                    try
                    {
                        _analyticService.TrackEvent(EventNameType.PageAppearing, AppEvents.EventsByScreen(MainPage));
                        // Context and element are sent as empty strings. Only the page location
                        // carries data.
                        var eventToTrack = new Dictionary<string, object>
                      {
                         { PendoGeneralPageName.PageAppearingPage, UriPathHelper.GetLocation(MainPage) },
                         { PendoGeneralPageName.PageAppearingContext,  "" },
                         { PendoGeneralPageName.PageAppearingElement,  "" },
                      };
                        await _analyticService.TrackEvent(PendoEventName.PageAppearing, AppEvents.EventsByScreen(MainPage), eventToTrack);
                    }
                    catch (Exception ex)
                    {
                        MonitoringCaseParams monitoringCaseParams = new()
                        {
                            ReceivedException = ex,
                            Data = FunctionalMonitoring.GetVariableForException(null),
                            Message = ex.Message + ExceptionMessagesHelper.ErrorRegisterEvent,
                            CaseCode = FlowCodeName.AnalyticMonitoring,
                            Status = StatusCodeName.Failed,
                            FlowName = StepNameCaseCode.Pendo,
                            StepNumber = FlowStepFlagStepName.Monitoring,
                            Date = DateTime.Now,
                        };

                        await ResolveService<UdbMonitoring.IMonitoringCaseService>().ExceptionMonitoring(monitoringCaseParams);
                    }
                });
            }
        }
        // Page - ModalPopped
        private async void Navigation_ModalPopped(object sender, ModalPoppedEventArgs e)
        {
            // Modal events carry only the formatted time, and the popped page from the event args
            // is not used.
            string dateTimeModalAppearingFormated = _analyticService.GetFormattedDateAndTime(DateTime.Now, DateTimeHelper.FormatDateTimeCSharp);

            var eventToTrack = new Dictionary<string, string>
            {
             { PendoPageValues.DateHour, dateTimeModalAppearingFormated }
            };
            await _analyticService.TrackEvent(PendoEventName.ModalPopped, AppEvents.EventsByScreen(MainPage), eventToTrack);
        }
        // Page - ModalPushed
        private async void Navigation_ModalPushed(object sender, ModalPushedEventArgs e)
        {
            // Same shape as the popped event, with the time of the push.
            string dateTimeModalAppearingFormated = _analyticService.GetFormattedDateAndTime(DateTime.Now, DateTimeHelper.FormatDateTimeCSharp);

            var eventToTrack = new Dictionary<string, string>
            {
             { PendoPageValues.DateHour, dateTimeModalAppearingFormated }
            };
            await _analyticService.TrackEvent(PendoEventName.ModalPushed, AppEvents.EventsByScreen(MainPage), eventToTrack);
        }
        // Page - PopupPopped
        private async void Popup_Popped(object sender, Rg.Plugins.Popup.Events.PopupNavigationEventArgs e)
        {
#pragma warning disable CS0618 // Type or member is obsolete
            // The timestamp is the popup's creation time (an obsolete member, with the warning
            // suppressed), not the time it was popped, written as text in the current UI culture.
            string dateTimePopupPushedFormated = _analyticService.GetFormattedDateAndTime(e.Page.CreatedAt.ToString(CultureInfo.CurrentUICulture), DateTimeHelper.FormatDateTimeCSharp);
#pragma warning restore CS0618 // Type or member is obsolete

            // e.Page.ToString() gives the popup's type name unless the page overrides ToString.
            var eventToTrack = new Dictionary<string, string>
            {
             { PendoPageValues.CreatedAt, dateTimePopupPushedFormated },
             { PendoPageValues.PopupName, e.Page.ToString() }
            };
            await _analyticService.TrackEvent(PendoEventName.PopupPopped, AppEvents.EventsByScreen(MainPage), eventToTrack);
        }
        // Page - PopupPushed
        private async void Popup_Pushed(object sender, Rg.Plugins.Popup.Events.PopupNavigationEventArgs e)
        {

#pragma warning disable CS0618 // Type or member is obsolete
            // As in Popup_Popped, the creation time stands in for the push time.
            string dateTimePopupPushedFormated = _analyticService.GetFormattedDateAndTime(e.Page.CreatedAt.ToString(CultureInfo.CurrentUICulture), DateTimeHelper.FormatDateTimeCSharp);
#pragma warning restore CS0618 // Type or member is obsolete

            var eventToTrack = new Dictionary<string, string>
            {
             { PendoPageValues.CreatedAt, dateTimePopupPushedFormated },
             { PendoPageValues.PopupName, e.Page.ToString() }
            };
            await _analyticService.TrackEvent(PendoEventName.PopupPushed, AppEvents.EventsByScreen(MainPage), eventToTrack);
        }

        // Page - ShellNavigated
        private async void Shell_Navigated(object sender, ShellNavigatedEventArgs e)
        {
            // The whole check runs on the main thread. Any exception, including one from the
            // analytics helper, is swallowed by the empty catch.
            await Device.InvokeOnMainThreadAsync(async () => 
            {
                try
                {
                    // Leading slashes are trimmed from the previous path. It is empty when there
                    // is no previous location, which happens on the first navigation.
                    var previousLocation = e.Previous != null ? e.Previous.Location.AbsolutePath.TrimStart(new char[] { '/' }) : "";
                    string currentLocation = UriPathHelper.GetLocation(this.MainPage);
                    string goBackPreviousLeavePage = await AnalyticHelper.PendoAnalyticsImplementation.GetPreviousPageWhenGoBack();
                    // Counts as a start when the helper reports "PopToRoot" (any casing) or when
                    // there was no previous location. For example, a first navigation to a
                    // location containing "loginpage" has no Previous, so InitializePages runs.
                    bool fromStart = string.Equals("PopToRoot", goBackPreviousLeavePage, StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(previousLocation);
                    var isLoginPage = currentLocation.Contains("loginpage");

                    if (fromStart && isLoginPage)
                    {
                        _preferencesService.InitializePages();
                    }
                }
                catch (Exception)
                {
                }
            });
        }

        #endregion

        #region TouchId
        public static void TouchIdBlock_UnblockAfter30Sec(bool isBlocked)
        {
            // The event fires before the flag is updated. Nothing here measures time, and callers
            // decide when to call with true or false.
            OnTouchIdTimedOut?.Invoke(null, isBlocked);
            IsSignInPrefTouchIdBlocked = isBlocked;
        }
        #endregion

        #region Services and state

        /// <summary>
        /// The registered service; null when it is not registered or does not resolve.
        /// </summary>
        private T ResolveService<T>()
        {
            // Builds the container on every call. When TryResolve fails, default(T) is returned,
            // which is null for the interface types used here.
            return _appContainer.Build().TryResolve(out T service) ? service : default;
        }

        /// <summary>
        /// The views make their elements reachable by automation only while the ADA accessibility
        /// preference is on.
        /// </summary>
        public bool IsAutomationProcessEnabled()
        {
            // False when the preferences service is null or the key has never been set.
            return _preferencesService?.Get(PreferenceAdaAccessibility, false) ?? false;
        }

        private const string PreferenceAdaAccessibility = "AdaAccessibility";
        private const string BackgroundDateKey = "BackgroundDate";
        private const string BackgroundOffSetKey = "BackgroundOffSet";
        private const string SessionOutCausesKey = "SessionOutCauses";
        /// <summary>
        /// Private preference keys shared by the background-state and device-name helpers below.
        /// </summary>
        private const string DeviceNameKey = "DeviceName";

        /// <summary>
        /// Keeps when the app went to the background (round-trip local time and its UTC offset) and
        /// what was open then.
        /// </summary>
        private void AddBackgroundDateAndStatus(string backgroundDate, string offSet, string sessionOutCauses)
        {
            _preferencesService.Set(BackgroundDateKey, backgroundDate);
            _preferencesService.Set(BackgroundOffSetKey, offSet);
            // A null cause list is stored as an empty string, so the key always holds text after a
            // sleep.
            _preferencesService.Set(SessionOutCausesKey, sessionOutCauses ?? string.Empty);
        }

        private bool ValidateDataInState()
        {
            // True only when the stored text parses as a date. An empty or missing value gives
            // false, and the resume error path then reports "NotFound".
            return DateTime.TryParse(_preferencesService.Get(BackgroundDateKey, string.Empty), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out _);
        }

        /// <summary>
        /// The stored background date; DateTime.MinValue when none is stored.
        /// </summary>
        private DateTime GetBackgroundDate()
        {
            // RoundtripKind keeps the kind and offset written with the "o" format. Empty or
            // unparseable text gives DateTime.MinValue, which callers still format as text.
            return DateTime.TryParse(_preferencesService.Get(BackgroundDateKey, string.Empty), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var date) ? date : DateTime.MinValue;
        }

        private string GetBackgroundOffSet()
        {
            // Empty when no sleep has been recorded.
            return _preferencesService.Get(BackgroundOffSetKey, string.Empty);
        }

        /// <summary>
        /// Gives the shell's bar the status-bar colour of the current light or dark theme.
        /// </summary>
        private void StatusBarSyle()
        {
            // Returns before the constructor has set MainPage.
            if (MainPage == null)
                return;
            // Only the Dark theme picks the dark colours. Light and Unspecified both get the light
            // ones.
            var dark = RequestedTheme == OSAppTheme.Dark;
            Shell.SetBackgroundColor(MainPage, dark ? MainPageExtension.DarkBarColor : MainPageExtension.StatusBarColor);
            Shell.SetTitleColor(MainPage, dark ? MainPageExtension.DarkHeaderFontColor : MainPageExtension.HeaderFontColor);
        }

        /// <summary>
        /// The device name is kept in preferences from the first start on; a start without one
        /// stores the device's model as its name.
        /// </summary>
        private void MigrateDeviceName()
        {
            // Only an empty value is filled. A null device service or a null model stores an empty
            // string, so the next start tries again.
            if (string.IsNullOrEmpty(_preferencesService.Get(DeviceNameKey, string.Empty)))
                _preferencesService.Set(DeviceNameKey, _deviceInformationService?.GetDeviceModel() ?? string.Empty);
        }

        /// <summary>
        /// Stores a new application token made now with the app's secret id.
        /// </summary>
        private void RegisterTokenApplication()
        {
            var dateStored = DateTime.Now;
            // Builds the token the same way as the first-run path in InitializePreferences, with
            // the time formatted for event tracking and the app's secret id, and stores it dated
            // now.
            _preferencesService.SetApplicationToken(new ApplicationToken(dateStored.ToString(DateTimeHelper.FormatDateForEventTracking), _applicationProperties.GetSecretId()), dateStored);
        }
        #endregion
    }
}
