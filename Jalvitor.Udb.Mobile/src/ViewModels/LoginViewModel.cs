/*
 * Backs the sign-in page. It holds the user id and password bound from the page, turns page
 * actions into commands, and runs password and biometric sign-in through the injected services. On
 * each navigation to the page it records analytics. In pre-production it also shows any cached
 * maintenance or locked-account banner and the environment picker. It then starts a client-version
 * fetch and fills the user id with the last saved one. A password sign-in rebuilds the request
 * headers, then branches on the returned status: allowed opens home, a challenge opens the code
 * page, and anything else is counted and shown in the message line.
 */
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Integration.TalvoNix.DependencyServices;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Interfaces;
using Jalvitor.Udb.Models.Authentication;
using Jalvitor.Udb.Models.Configuration;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Windows.Input;
using System;
using Calnezo.Integration.CAMobileLibraries.DependencyServices;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Essentials;
using Calnezo.Integration.Fingerprint;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using Jalvitor.Udb.Mobile.Core.Models.Authentication;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class LoginViewModel : BaseViewModel
    {
        #region Fields

        private readonly IVersionService _versionService;
        private readonly IAnalyticService _analyticService;
        /// <summary>
        /// Backing values for UserId and Password. VerifyIsLogout clears them directly, bypassing
        /// the property setters, so no change notification reaches the page from there.
        /// </summary>
        private string _userId;
        private string _password;
        private string _brandCode;
        private AlertBannerData _alertBannerData;
        private readonly IDialogService _dialogService;
        private readonly IErrorService _errorService;
        private readonly ILoadingService _loadingService;
        /// <summary>
        /// Rebuilt as a new dictionary by SetDefaultHeaders on each password sign-in. The same
        /// instance is then handed to every manager service and to the session settings, so all of
        /// them share it.
        /// </summary>
        private IDictionary<string, string> _defaultHeaders;
        private readonly IAuthService _authService;
        private readonly IBrivodorManagerService _brivodorManagerService;
        private readonly IUdbManagerService _udbManagerService;
        private readonly IEnrollManagerService _enrollManagerService;
        private readonly IDeviceInformationService _deviceInformationService;
        private readonly INavigationService _navigationService;
        private readonly IClientHandlerNativeService _clientHandlerNativeService;
        private readonly IPreferencesService _preferencesService;
        private readonly IEnvironmentsService _environmentsService;
        private readonly IBrowserStackService _browserStackService;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly ICIFService _cifService;
        private readonly IUdbMaintenanceMode _udbMaintenanceMode;
        private readonly IMainThreadService _mainThreadService;
        private readonly ISessionSettings _sessionSettings;
        private readonly IPhoneDialerService _phoneDialerService;
        private readonly ISessionManagerService _sessionManagerService;
        private readonly IUdbConfigurationService _udbConfigurationService;
        private readonly ICacheService _cacheService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IBiometricLoginService _biometricLoginService;
        private readonly ICAMobileLibraries _cAMobileLibraries;
        private readonly ITalvoNix _talvoNix;
        private readonly IPushNotifications _pushNotifications;
        private readonly IPrisatixImplementationService _prisatixImplemenationService;
        private readonly IKeyboardDismiss _keyboardDismiss;
        private readonly ILoginManagerService _loginManagerService;
        private readonly IForceUpgradeFromStore _forceUpgradeFromStore;
        private readonly IResourceManager _resourceManager;
        private readonly IEnrollLegacyManagerService _enrollLegacyManagerService;
        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;

        private bool _signInEnable = false;
        private string _copyRightText;
        private bool _isMaintenanceMessageVisible = false;
        private bool _IsBannerVisibleForSwipe = false;
        private string _maintenanceMessage;
        /// <summary>
        /// Consecutive refused sign-ins. It goes up on every status other than allow or challenge.
        /// A successful or challenged sign-in resets it to zero, and so does a sign-out.
        /// LoginFailCount exposes it read-only.
        /// </summary>
        private int countLoginFails = 0;
        /// <summary>
        /// Passed as the argument of the biometric service's auto-login check.
        /// </summary>
        private int userNumber;
        private string _biometricIcon = string.Empty;
        private bool _isPasswordEntry;
        private bool _isPasswordToggleEnableEntry;
        private bool _isBiometricLogin = false;
        /// <summary>
        /// Guard for BiometricLoginActionAsync: while it is true, a second tap returns at once and
        /// OnNavigating skips the client info fetch. It is released on the offline path, in the
        /// inner finally and in the outer catch.
        /// </summary>
        private bool _isBiometricLoginaAttempt = false;
        private bool _isPassFocused;
        private bool _isEnvDropDownVisible;
        private ItemPicker<object> _selectedEnvironment;
        private BiometricIdentityRequestViewModel biometricIdentityRequestViewModel;
        private bool _needsUpdate = false;
        #endregion

        #region Properties
        public bool IsFaceIdEnabled { set; get; }
        public bool IsTouchIdEnabled { set; get; }
        public bool IsBiometricLogin
        {
            get => _isBiometricLogin;
            set => _isBiometricLogin = value;
        }
        public bool IsPasswordEntry { set => _isPasswordEntry = value; }
        /// <summary>
        /// Write-only; RemoveBiometric reads the backing field when it builds the entry reset model
        /// for the page.
        /// </summary>
        public bool IsPasswordToggleEnableEntry 
        { 
            set => _isPasswordToggleEnableEntry = value; 
        }
        public bool SignInEnable {
            set { }
        }

        /// <summary>
        /// Filled from the cache in OnNavigating but raises no change notification. The page sees
        /// the banner only through MaintenanceMessage and IsMaintenanceMessageVisible, which
        /// ShowLockedAccountBanner copies from it.
        /// </summary>
        public AlertBannerData AlertBannerData
        {
            get => _alertBannerData;
            set => _alertBannerData = value;
        }
        /// <summary>
        /// Bound to the user id entry. OnAppearing empties it, and OnNavigating sets it to the last
        /// saved user id, or to empty when none was saved.
        /// </summary>
        public string UserId
        {
            get => _userId;
            set { _userId = value; OnPropertyChanged(); }
        }

        public string CopyRightText
        {
            get => _copyRightText;
            set { _copyRightText = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// In this code the value goes only into the sign-in request. It is not saved, and
        /// OnAppearing clears it.
        /// </summary>
        public string Password
        {
            get => _password;
            set { _password = value; OnPropertyChanged(); }
        }
        public bool IsPassFocused
        {
            set { _isPassFocused = value; OnPropertyChanged(); }
        }
        public bool IsBannerVisibleForSwipe
        {

            set { _IsBannerVisibleForSwipe = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Text of the page's single message line, shared by cached maintenance or lock banners and
        /// by the refusal messages of a failed sign-in.
        /// </summary>
        public string MaintenanceMessage
        {
            get => _maintenanceMessage;
            set { _maintenanceMessage = value; OnPropertyChanged(); }
        }
        /// <summary>
        /// With a protected getter these commands can be assigned from outside, but only this class
        /// or a derived one can read them in code.
        /// </summary>
        public ICommand BiometricLoginCommand { protected get; set; }
        public ICommand HeaderLeftIconCommand { protected get; set; }
        public ICommand CloseAlertBannerCommand { protected get; set; }
        public ICommand EHLCommand { get; set; }
        public ICommand FDICCommand { get; set; }
        public ICommand SignInCommand { get; set; }
        public ICommand ForgotUsernameCommand { get; set; }
        public ICommand ForgotPasswordCommand { get; set; }
        public ICommand ContactSupportNumberCommand { get; set; }
        public ICommand UserDoneKeyboardCommand { get; set; }
        /// <summary>
        /// Set at construction from the pre-production flag, and forced on again by
        /// InitEnvironmentSelector during each pre-production navigation.
        /// </summary>
        public bool IsEnvDropDownVisible
        {
            get => _isEnvDropDownVisible;
            set { _isEnvDropDownVisible = value; OnPropertyChanged(); }
        }
        public bool IsMaintenanceMessageVisible
        {
            get => _isMaintenanceMessageVisible;
            set { _isMaintenanceMessageVisible = value; OnPropertyChanged(); }
        }

        public string BiometricIcon
        {
            set => _biometricIcon = value;
        }
        public ObservableCollection<ItemPicker<object>> EnvironmentsList { get; set; }

        public ItemPicker<object> SelectedEnvironment
        {
            get => _selectedEnvironment;
            set { _selectedEnvironment = value; OnPropertyChanged(); }
        }
        public ICommand EvoCommand { get; set; }
        /// <summary>
        /// Reset to false at the start of each navigation to the page.
        /// </summary>
        public bool NeedsUpdate 
        { 
            get => _needsUpdate;
            set { _needsUpdate = value; OnPropertyChanged(); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Stores every service, then calls InitializeCommands before Initialize, so the commands
        /// exist by the time the initial state is set.
        /// </summary>
        public LoginViewModel(IDialogService dialogService,
                              IAuthService authService,
                              IUdbManagerService udbManagerService,
                              IEnrollManagerService enrollManagerService,
                              IBrivodorManagerService brivodorManagerService,
                              IDeviceInformationService deviceInformationService,
                              ILoadingService loadingService,
                              IVersionService versionService,
                              INavigationService navigationService,
                              IClientHandlerNativeService clientHandlerNativeService,
                              IPreferencesService preferencesService,
                              IBrowserStackService browserStackService,
                              IEnvironmentsService environmentsService,
                              IErrorService errorService,
                              IBrowserURLHelper browserURLHelper,
                              IMainThreadService mainThreadService,
                              IUdbMaintenanceMode udbMaintenanceMode,
                              INightlyMaintenanceService nightlyMaintenanceService,
                              IPhoneDialerService phoneDialerService,
                              IAnalyticService analyticService,
                              ISessionSettings sessionSettings,
                              IUdbConfigurationService udbConfigurationService,
                              ISessionManagerService sessionManagerService,
                              ICacheService cacheService,
                              IApplicationProperties applicationProperties,
                              IBiometricLoginService biometricLoginService,
                              ITalvoNix talvoNix,
                              ICAMobileLibraries cAMobileLibraries,
                              IPushNotifications pushNotifications,
                              IPrisatixImplementationService prisatixImplemenationService,
                              IKeyboardDismiss keyboardDismiss,
                              ILoginManagerService loginManagerService,
                              IForceUpgradeFromStore forceUpgradeFromStoreService,
                              IResourceManager resourceManager,
                              IEnrollLegacyManagerService enrollLegacyManagerService,
                              IJalvitorInteractionHelper jalvitorInteractionHelper)

        {
            _dialogService = dialogService;
            _authService = authService;
            _brivodorManagerService = brivodorManagerService;
            _udbManagerService = udbManagerService;
            _enrollManagerService = enrollManagerService;
            _deviceInformationService = deviceInformationService;
            _loadingService = loadingService;
            _versionService = versionService;
            _navigationService = navigationService;
            _clientHandlerNativeService = clientHandlerNativeService;
            _preferencesService = preferencesService;
            _environmentsService = environmentsService;
            _browserStackService = browserStackService;
            _errorService = errorService;
            _browserURLHelper = browserURLHelper;
            _browserURLHelper.GetBrowserURLHelper();
            _mainThreadService = mainThreadService;
            // The watermark setup writes a bound property, and here it is handed to the
            // main-thread service instead of running inline.
            _mainThreadService.Invoke(() => SetupWatermarkVisibility());
            _udbMaintenanceMode = udbMaintenanceMode;
            _phoneDialerService = phoneDialerService;
            _analyticService = analyticService;
            _sessionSettings = sessionSettings;
            _udbConfigurationService = udbConfigurationService;
            _sessionManagerService = sessionManagerService;
            _cacheService = cacheService;
            _applicationProperties = applicationProperties;
            _biometricLoginService = biometricLoginService;
            _cAMobileLibraries = cAMobileLibraries;
            _talvoNix = talvoNix;
            _pushNotifications = pushNotifications;
            _prisatixImplemenationService = prisatixImplemenationService;
            _keyboardDismiss = keyboardDismiss;
            _loginManagerService = loginManagerService;
            _forceUpgradeFromStore = forceUpgradeFromStoreService;
            _resourceManager = resourceManager;
            _enrollLegacyManagerService = enrollLegacyManagerService;
            _jalvitorInteractionHelper = jalvitorInteractionHelper;
            // Both hooks are sealed overrides of the base view model's methods, and the
            // constructor calls them itself.
            InitializeCommands();
            Initialize();
        }
        #endregion

        #region Methods

        public sealed override void Initialize()
        {
            HasRegisteredNavigation = true;

            CopyRightText = $"© {DateTime.UtcNow.Year} Jalvitor Bank ";

        }



        /// <summary>
        /// Each command wraps one action. Sign-in, the forgot-username and forgot-password
        /// navigations and the support dialer each await their task inside an async lambda.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            BiometricLoginCommand = new Command(async () => BiometricLoginActionAsync());
            UserDoneKeyboardCommand = new Command(OnUserDoneKeyboardCommand);
            HeaderLeftIconCommand = new Command(() =>
            {
                // GoBack is pushed onto the main thread. Any exception it throws is only written
                // to the console, so a failed back navigation does not surface to the user.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        await _navigationService.GoBack();
                    }
                    catch (Exception ex)
                    {

                        Console.WriteLine(ex);
                    }
                });
            });

            CloseAlertBannerCommand = new Command(() => CloseAction());
            SignInCommand = new Command(async () => await SignInActionAsync());
            ForgotUsernameCommand = new Command(async () => await _navigationService.NavigateToAsync<ForgotUsernameViewModel>());
            ForgotPasswordCommand = new Command(async () => await _navigationService.NavigateToAsync<ForgotPasswordViewModel>());
            // Opens the device dialer with the support number held in the constants.
            ContactSupportNumberCommand = new Command(async () => await _phoneDialerService.OpenPhoneDialerAsync(Constants.SupportPhoneNumber));
        }

        /// <summary>
        /// Steps in order: guard flag, connectivity check, loader, biometric check, then analytics
        /// and navigation home. A refused biometric check throws from AccessBiometricLoginAction,
        /// which skips analytics and navigation. That exception lands in the outer catch, where the
        /// error service reports it and the loader ends. The inner finally clears the guard after
        /// the analytics block, whether that block succeeds or throws.
        /// </summary>
        private async void BiometricLoginActionAsync()
        {
            try
            {
                if (_isBiometricLoginaAttempt) return;

                _isBiometricLoginaAttempt = true;

                #region Internet Connection 

                // When offline, an alert is shown and the guard is released so that a later tap
                // can try again.
                if (!await _dialogService.GetInternetConectionStatus())
                {
                    await _dialogService.ShowOfflineInternetAlert();
                    _loadingService.EndLoader();
                    _isBiometricLoginaAttempt = false;
                    return;
                }
                #endregion

                _loadingService.StartLoader();
                // Throws InvalidOperationException when the check fails, so nothing below this
                // line runs for a refused attempt.
                await AccessBiometricLoginAction();
                //GA
                try
                {
                    // The push sign-in runs only when a user object is stored under this key.
                    // Without one, the step is skipped and the rest continues.
                    if (_applicationProperties.TryGetValue(Constants.Application.UdbUser, out object udbUserObj))
                    {
                        var udbUser = (UdbUser)udbUserObj;

                        await _pushNotifications.UserSignInForOneSignalAnalytics(udbUser.FiservUcid);
                    }

                    // AccessBiometricLoginAction has just stored Biometrics under this key, so the
                    // cast reads that value and the analytics event reports the biometric login
                    // type.
                    var loginType = (LoginAuthType)_applicationProperties[Constants.Application.LoginAuthType];
                    await _analyticService.RegisterAnalytic(Constants.Event.Login, new Dictionary<string, string>
                    {
                        { Constants.Common.Username, _userId },
                        {Constants.Common.IsBiometrics ,"True"},
                        {Constants.Common.LoginType ,loginType.ToString() }
                    });

                    // The Prisatix service is initialised before the session user's custom data is
                    // set on it.
                    _prisatixImplemenationService.Init();
                    _prisatixImplemenationService.SetPrisatixCustomData(_sessionSettings.UdbUser);

                    // Closing the banner, ending the loader and navigating home all touch the UI.
                    // They run together on the main thread in that order, so the banner is cleared
                    // before the home page shows.
                    await Device.InvokeOnMainThreadAsync(async () =>
                    {
                        CloseAction();
                        await _loadingService.EndLoader();
                        await NavigateToMainPage();
                    });
                }
                finally
                {
                    _isBiometricLoginaAttempt = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the connectivity check, the loader or the biometric check are
                // thrown before the inner try, so its finally does not run for them. The guard is
                // released here instead.
                _isBiometricLoginaAttempt = false;

                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    await _errorService.TreatExceptionAsync(ex);
                    await _loadingService.EndLoader();
                });
            }
        }

        private void OnUserDoneKeyboardCommand()
        {
            _keyboardDismiss.DismissKeyboard();
        }

        /// <summary>
        /// Resets the form each time the page appears. It hides the navigation bar, clears the
        /// credentials and password-entry flags, drops the environment choice and clears the dialer
        /// service's event.
        /// </summary>
        public sealed override void OnAppearing()
        {
            NavBarHandler(true);
            UserId = string.Empty;
            Password = string.Empty;
            _isPasswordEntry = false;
            _isPasswordToggleEnableEntry = false;
            SignInEnable = false;
            SelectedEnvironment = null;
            _phoneDialerService.ClearEvent();
        }

        /// <summary>
        /// The parent's vertical offset is reset only when it is a VisualElement; otherwise nothing
        /// moves.
        /// </summary>
        public sealed override void OnDisappearing()
        {
            _phoneDialerService.ClearEvent();
            //dissmis mainPageView to original position
            if (_navigationService.CurrentPage.Parent is VisualElement parent)
                parent.TranslationY = 0;
        }

        /// <summary>
        /// Runs on each navigation to the page. In order it records the screen view, cleans up
        /// after a sign-out, resets the update flag and runs the pre-production extras. It then
        /// ends the loader, starts the client info fetch and finally restores the saved user id.
        /// Being async void, it cannot be awaited by whoever calls it.
        /// </summary>
        public sealed override async void OnNavigating<TParam>(TParam parameter)
        {
            _analyticService.RegisterScreenView(Resx.AnalyticsResx.Loginscreen, GetType().Name);
            // Only the log-out parameter triggers the sign-out cleanup; any other parameter leaves
            // the credentials and popups as they are.
            if (parameter is Constants.NavigationParameters.LogOut)
                VerifyIsLogout();

            NeedsUpdate = false;
            if (Constants.IsPreProduction)
            {
                _analyticService.RegisterAnalytic(Constants.Event.Uat, new Dictionary<string, string>
                {
                    { "device_id", _applicationProperties.GetValue(Constants.Application.UserIdentifier, string.Empty) }
                });

                // This banner handling sits inside the pre-production branch, so outside it no
                // cached banner is shown here. A cached maintenance message takes priority: the
                // lock message is read only when no maintenance entry exists. Both go through
                // ShowLockedAccountBanner.
                if (_cacheService.KeyExists(Constants.Cache.MaintenanceAlertMessage))
                {
                    AlertBannerData = await _cacheService.RetrieveAsync<AlertBannerData>(Constants.Cache.MaintenanceAlertMessage);

                    ShowLockedAccountBanner();
                }
                else if (_cacheService.KeyExists(Constants.Cache.LockAcountAlertMessage))
                {
                    AlertBannerData = await _cacheService.RetrieveAsync<AlertBannerData>(Constants.Cache.LockAcountAlertMessage);
                    ShowLockedAccountBanner();
                }

                // Environments are loaded before the picker is made visible, so it opens with its
                // list ready.
                _environmentsService.InitEnvironments();
                InitEnvironmentSelector();

                // The page is rebound to this instance only when its binding context points
                // elsewhere, so an existing binding is not reset needlessly.
                if (_navigationService.CurrentPage.BindingContext != this)
                    _navigationService.CurrentPage.BindingContext = this;
            }

            _loadingService.EndLoader();

            // Client info is not fetched while a biometric attempt is in progress. When it is
            // fetched, the call returns before the response arrives.
            if (!_isBiometricLoginaAttempt)
                GetNugetClientInfo();

            // An empty or absent saved value leaves the field as an empty string rather than null.
            var lastEmail = await _preferencesService.GetPreferenceAsync<string>(Constants.Common.LastEmail);

            if (!string.IsNullOrEmpty(lastEmail))
                UserId = lastEmail;
            else
                UserId = string.Empty;
        }

        /// <summary>
        /// Reacts only when the target route text contains Login and the source is a shell item
        /// change, a section change or a removal. In those cases it empties the navigation stack
        /// before going back. Pushes, pops and other sources are left alone. The match is an
        /// ordinal, case-sensitive substring test, so any route whose text includes Login
        /// qualifies.
        /// </summary>
        protected sealed override async void Current_Navigating(object sender, ShellNavigatingEventArgs e)
        {
            if (e.Target.Location.OriginalString.Contains("Login"))
            {
                if (e.Source == ShellNavigationSource.ShellItemChanged ||
                    e.Source == ShellNavigationSource.ShellSectionChanged ||
                    e.Source == ShellNavigationSource.Remove)
                {
                    await _navigationService.ClearNavigationStack();
                    await _navigationService.GoBack();
                }
            }
        }

        /// <summary>
        /// Hides the message line and removes both cached banners by key prefix, so a later
        /// navigation does not show them again. The field ends as an empty banner object, not null.
        /// It is set directly, so no notification is raised for it.
        /// </summary>
        private void CloseAction()
        {
            _alertBannerData = null;
            _alertBannerData = new AlertBannerData();
            IsMaintenanceMessageVisible = false;
            _cacheService.RemoveStartingWith(Constants.Cache.MaintenanceAlertMessage);
            _cacheService.RemoveStartingWith(Constants.Cache.LockAcountAlertMessage);
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Leaves the flag true in every case. When it was already true it is first set to false,
        /// so bound views receive a change from false to true.
        /// </summary>
        private void InitEnvironmentSelector()
        {
            if (IsEnvDropDownVisible)
            {
                IsEnvDropDownVisible = !IsEnvDropDownVisible;
            }

            IsEnvDropDownVisible = true;
        }

        /// <summary>
        /// Builds a fresh header dictionary from device and version data. Add throws on a repeated
        /// key, so each header key constant must be distinct. The finished dictionary goes to the
        /// manager services and becomes the session's client headers, as a single shared instance.
        /// </summary>
        private void SetDefaultHeaders()
        {
            _defaultHeaders = new Dictionary<string, string>();

            // device identifier
            _defaultHeaders.Add(Prime.Keys.HeaderDeviceManufacturer, _deviceInformationService.Manufacturer);
            _defaultHeaders.Add(Prime.Keys.HeaderDeviceModel, _deviceInformationService.Model);
            _defaultHeaders.Add(Prime.Keys.HeaderDeviceOSVersion, _deviceInformationService.VersionString);
            // proper versions
            _defaultHeaders.Add(Prime.Keys.HeaderPackageVersion, _versionService.NativeVersion);
            _defaultHeaders.Add(Prime.Keys.HeaderAppVersion, _applicationProperties.GetValue<string>("XamarinAssemblyVersion"));
            _defaultHeaders.Add(Prime.Keys.HeaderSystemName, _deviceInformationService.SystemName);
            _defaultHeaders.Add(Prime.Keys.HeaderSystemVersion, _deviceInformationService.VersionNumber);
            _defaultHeaders.Add(Prime.Keys.MobileBankProfile, Constants.MobileBankProfile);

            SetHeadersToManagerServices();
            _sessionSettings.ClientHeaders = _defaultHeaders;
        }

        /// <summary>
        /// Fetches client info from the full URI of the Udb environment and saves its Version to
        /// preferences. When there is no such environment or URI, nothing happens. If
        /// deserialization yields null, a null version is saved. Any exception is only written to
        /// the console.
        /// </summary>
        private async void GetNugetClientInfo()
        {
            var uri = _environmentsService.GetEnvironment<ExternalEnvironment>(BaseViewModel.Constants.Environment.Udb)?.FullUri;
            if (uri != null)
            {
                try
                {
                    var jsonResult = await _clientHandlerNativeService.GetUdbClientInfo(uri);
                    var udbClientInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<UdbClientInfo>(jsonResult);

                    _preferencesService.SavePreference(BaseViewModel.Constants.Common.UdbVersionClient, udbClientInfo?.Version);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
        }

        /// <summary>
        /// Saved under the same key that OnNavigating reads back to prefill the user id.
        /// </summary>
        private void SaveUsername(string username)
        {
            _preferencesService.SavePreference(Constants.Common.LastEmail, username);
        }

        /// <summary>
        /// All five manager services receive the same dictionary instance, so a later change to it
        /// would be seen by every one of them.
        /// </summary>
        private void SetHeadersToManagerServices()
        {
            // client headers
            _authService.SetDefaultHeaders(_defaultHeaders);
            _brivodorManagerService.SetDefaultHeaders(_defaultHeaders);
            _udbManagerService.SetDefaultHeaders(_defaultHeaders);
            _enrollManagerService.SetDefaultHeaders(_defaultHeaders);
            _enrollLegacyManagerService.SetDefaultHeaders(_defaultHeaders);
        }

        /// <summary>
        /// Removes the biometric look: focus, icon and flag are cleared first. Only when the
        /// current page is the LoginPage does it send a reset model for the username and password
        /// entries. The password entry's biometric theme is therefore off, because the flag was
        /// just cleared. The toggle state and the active theme are passed along unchanged.
        /// </summary>
        private void RemoveBiometric()
        {
            IsPassFocused = false;
            _biometricIcon = string.Empty;
            _isBiometricLogin = false;
            if (!(_navigationService.CurrentPage is LoginPage loginPage)) return;
            var resetRemoveBiometricEntry = new EntryResetModel { Entry = loginPage.username, Entries = new List<EntryResetModel>{new EntryResetModel{Entry= loginPage.password, IsBiometricLoginTheme= _isBiometricLogin}},
                            IsPasswordToggleEnable = _isPasswordToggleEnableEntry, Theme = _resourceManager.ActiveTheme, TogglePasswordEntries = new List<VisualElement> { loginPage.password } };
            loginPage.UpdateEntryIfNeed(resetRemoveBiometricEntry);

        }


        #endregion

        #region Sign in

        /// <summary>
        /// Set when the view model takes part in the shell's navigation events.
        /// </summary>
        public bool HasRegisteredNavigation { get; set; }

        /// <summary>
        /// The sign-in the page runs when the password is entered; the same as the sign-in button's.
        /// </summary>
        public ICommand LoginCommand => SignInCommand;

        /// <summary>
        /// How many sign-ins in a row were refused.
        /// </summary>
        public int LoginFailCount => countLoginFails;

        /// <summary>
        /// A user id and a password are both given.
        /// </summary>
        public bool IsFormValid()
        {
            // The user id must contain a non-whitespace character, while any non-empty password
            // counts, even one made only of spaces.
            return !string.IsNullOrWhiteSpace(_userId) && !string.IsNullOrEmpty(_password);
        }

        /// <summary>
        /// Signs in with the user id and password through the authentication service. Let in: the
        /// user id is saved and the home page shown. Asked for a one-time code: the code page is
        /// shown. Refused or locked: the refusal is counted and its message shown in the banner.
        /// A failure of the call goes to the error service. The loader runs while the call does.
        /// </summary>
        private async Task SignInActionAsync()
        {
            // An incomplete form returns quietly, with no message and no loader.
            if (!IsFormValid())
                return;

            if (!await _dialogService.GetInternetConectionStatus())
            {
                await _dialogService.ShowOfflineInternetAlert();
                return;
            }

            // The loader starts only after validation and the connectivity check pass, so the
            // finally below ends only a loader this call started.
            await _loadingService.StartLoader();
            try
            {
                // Headers are rebuilt on every attempt, so each request carries the device and
                // version values current at that moment.
                SetDefaultHeaders();
                var authInfo = await _authService.SignIn(new AuthRequestViewModel { Username = _userId, Password = _password }, CancellationToken.None, null);
                // A null result from the service falls into the default case and counts as a
                // refusal with the refused message.
                switch (authInfo?.AuthStatus)
                {
                    case AuthenticationStatus.Allow:
                    case AuthenticationStatus.Challenge:
                        // Allow and challenge share this part before splitting: the failure count
                        // is reset, the message line hidden and the user id saved for the next
                        // visit.
                        countLoginFails = 0;
                        IsMaintenanceMessageVisible = false;
                        SaveUsername(_userId);
                        // Recorded as a password sign-in; the biometric path stores Biometrics
                        // under the same key.
                        _applicationProperties[Constants.Application.LoginAuthType] = LoginAuthType.Password;
                        await _analyticService.RegisterAnalytic(Constants.Event.Login, new Dictionary<string, string>
                        {
                            { Constants.Common.Username, _userId },
                            { Constants.Common.IsBiometrics, "False" },
                            { Constants.Common.LoginType, LoginAuthType.Password.ToString() }
                        });
                        if (authInfo.AuthStatus == AuthenticationStatus.Allow)
                        {
                            // The token is stored in three places: preferences, the shared user
                            // entity along with the user id and brand, and the manager service's
                            // auth service.
                            _preferencesService.Token = authInfo.Token;
                            UserManager.Shared.DefaultEntity.SetSignedIn(authInfo.Token, _userId, authInfo.BrandId);
                            _udbManagerService.AuthService.AuthenticationToken = authInfo.Token;
                            await NavigateToMainPage();
                        }
                        else
                        {
                            // The challenge token becomes the session's SSO id and keys a cached
                            // user holding only the user name. It is then passed to the code page
                            // as a query parameter named ChallengeToken.
                            _sessionSettings.DomainSsoSessionId = authInfo.ChallengeToken.ToString();
                            await Jalvitor.Udb.Mobile.Core.StateCaches.StateCachesStore.SetUserDataCache(_sessionSettings.DomainSsoSessionId, new Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbUser { Username = _userId });
                            await _navigationService.NavigateToAsync(OtpRoute, new Dictionary<string, string> { { nameof(authInfo.ChallengeToken), authInfo.ChallengeToken.ToString() } });
                        }
                        break;
                    default:
                        countLoginFails++;
                        // Locked shows LockedMessage, and every other status, null included, shows
                        // RefusedMessage. Example: two wrong passwords followed by a locked status
                        // leave the count at 3 and show the locked text.
                        MaintenanceMessage = authInfo?.AuthStatus == AuthenticationStatus.Locked ? LockedMessage : RefusedMessage;
                        IsMaintenanceMessageVisible = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                // A sign-in call that throws leaves the failure count and the message line
                // unchanged.
                await _errorService.TreatExceptionAsync(ex);
            }
            finally
            {
                await _loadingService.EndLoader();
            }
        }

        /// <summary>
        /// Absolute shell route, marked by the leading slashes, so navigating to it replaces the
        /// stack instead of pushing onto the login page.
        /// </summary>
        public const string HomeRoute = "//Home";
        /// <summary>
        /// Relative route, pushed on top of the login page so the user can come back to it.
        /// </summary>
        public const string OtpRoute = "OTPPage";
        public const string RefusedMessage = "The user ID or password is not correct.";
        public const string LockedMessage = "This account is locked.";

        /// <summary>
        /// Signs in with the device's biometrics for the user the device remembers.
        /// </summary>
        private async Task AccessBiometricLoginAction()
        {
            // Throws instead of returning a result, so a refused check reaches the caller's catch
            // and the error service. The login type is stored only when the check passes.
            if (!await _biometricLoginService.CheckAutoLogin(userNumber))
                throw new InvalidOperationException("The biometric sign-in was not accepted.");
            _applicationProperties[Constants.Application.LoginAuthType] = LoginAuthType.Biometrics;
        }

        /// <summary>
        /// Intercepts are shown only after navigation to the home route has completed.
        /// </summary>
        private async Task NavigateToMainPage()
        {
            await _navigationService.NavigateToAsync(HomeRoute);
            await Intercepts.InterceptsFlow.ShowAsync(_navigationService);
        }

        /// <summary>
        /// After a sign-out the user's session is over: its popups go and the credentials are cleared.
        /// </summary>
        private async void VerifyIsLogout()
        {
            // The fields are cleared without their setters, so the page is not notified from here.
            // The popups are removed asynchronously while OnNavigating carries on.
            _userId = string.Empty;
            _password = string.Empty;
            countLoginFails = 0;
            await _sessionManagerService.RemoveAllPopups();
        }

        /// <summary>
        /// Shows the cached banner's text in the page's message line.
        /// </summary>
        private void ShowLockedAccountBanner()
        {
            // A banner with no text, or no banner at all, hides the message line and leaves the
            // message null.
            MaintenanceMessage = _alertBannerData?.Text;
            IsMaintenanceMessageVisible = !string.IsNullOrEmpty(_alertBannerData?.Text);
        }

        /// <summary>
        /// The login page shows no shell navigation bar.
        /// </summary>
        private void NavBarHandler(bool hidden)
        {
            // Called with true from OnAppearing, so the bar is hidden. Nothing happens when the
            // current page is not a Page.
            if (_navigationService.CurrentPage is Page page)
                Shell.SetNavBarIsVisible(page, !hidden);
        }

        /// <summary>
        /// The environment picker is the pre-production watermark of the login page.
        /// </summary>
        private void SetupWatermarkVisibility()
        {
            // Follows the pre-production flag at construction; OnNavigating's pre-production
            // branch sets it true again.
            IsEnvDropDownVisible = Constants.IsPreProduction;
        }
        #endregion
    }
}
