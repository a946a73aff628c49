/*
 * Prepares the splash screen before sign-in. Initialize works out the brand code, sets up feature
 * flags for it and builds encrypted default request headers. It then loads the environment picker,
 * resets the sign-in preference to None and removes the stored passcode entries. When the splash
 * animation ends, its command starts the login flow without waiting for it. Most bindable
 * properties raise change notifications, but SelectedEnvironment and EnvironmentsList are plain
 * wrappers. A static helper adjusts process-wide ServicePointManager protocol and connection
 * settings.
 */
using System.Net.Http.Headers;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Calnezo.Integration.CAMobileLibraries.DependencyServices;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.ViewModels

{
	public sealed partial class SplashViewModel : BaseViewModel
	{
		private readonly INavigationService _navigationService;
		private readonly IPreferencesService _preferencesService;
		private readonly IAuthService _authService;
		private readonly IBrivodorManagerService _brivodorManagerService;
		private readonly IUdbManagerService _udbManagerService;
		private readonly IEnrollManagerService _enrollManagerService;
		private readonly ICAMobileLibraries _cAMobileLibraries;
		private readonly IEnvironmentsService _environmentsService;
		private readonly IDeviceInformationService _deviceInformationService;
		private readonly IVersionService _versionService;
		/// <summary>
		/// Filled by SetDefaultHeaders. Each key is assigned through the indexer rather than added,
		/// so calling it again overwrites the values instead of throwing on a duplicate key.
		/// </summary>
		private IDictionary<string, string> _defaultHeaders;
		private readonly IBrowserStackService _browserStackService;
		private readonly ISessionSettings _sessionSettings;
		private readonly ILoadingService _loadingService;
		private readonly IBiometricLoginService _biometricLoginService;
		private readonly IErrorService _errorService;
		private readonly IXamarinFormsDevice _xamarinFormsDevice;
		private string _userId;
		private string _password;
		private string _brandCode;
		private bool _isFaceIdEnabled;
		private bool _isTouchIdEnabled;
		SignInPreferenceType _signInPrefCurrentChoice;
		private BiometricIdentityRequestViewModel biometricIdentityRequestViewModel;
		private int userNumber;
		private bool isBiometricLoginSuccess;
		private bool _isEnvDropDownVisible;
		private ItemPicker<object> _selectedEnvironment;
		private readonly IPrisatixImplementationService _prisatixImplemenationService;
		private readonly ISessionManagerService _sessionManagerService;
		private readonly IForceUpgradeFromStore _forceUpgradeFromStore;
		private readonly IResourceManager _resourceManager;
		private readonly IDialogService _dialogService;
		private bool _needsUpdate;
		private ObservableCollection<ItemPicker<object>> _environmentsList;

		public bool IsFaceIdEnabled
		{
			get => _isFaceIdEnabled;
			set
			{
				_isFaceIdEnabled = value;
				RaisePropertyChanged(() => IsFaceIdEnabled);
			}
		}

		public bool IsTouchIdEnabled
		{
			get => _isTouchIdEnabled;
			set
			{
				_isTouchIdEnabled = value;
				RaisePropertyChanged(() => IsTouchIdEnabled);
			}
		}

		public SignInPreferenceType SignInPrefCurrentChoice
		{
			get => _signInPrefCurrentChoice;
			set
			{
				_signInPrefCurrentChoice = value;
				RaisePropertyChanged(() => SignInPrefCurrentChoice);
			}
		}

		public string Password
		{
			get => _password;
			set
			{
				_password = value;
				RaisePropertyChanged(() => Password);
			}
		}

		public string UserId
		{
			get => _userId;
			set
			{
				_userId = value;
				RaisePropertyChanged(() => UserId);
			}
		}

		public bool IsEnvDropDownVisible
		{
			get => _isEnvDropDownVisible;
			set
			{
				_isEnvDropDownVisible = value;
				RaisePropertyChanged(() => IsEnvDropDownVisible);
			}
		}

		/// <summary>
		/// This setter and the EnvironmentsList setter store the value without raising a change
		/// notification, so bindings are not told when InitEnvironmentSelector replaces them.
		/// </summary>
		public ItemPicker<object> SelectedEnvironment
		{
			get => _selectedEnvironment;
			set => _selectedEnvironment = value;
		}

		public ObservableCollection<ItemPicker<object>> EnvironmentsList
		{
			get => _environmentsList;
			set => _environmentsList = value;
		}

		public ICommand OnFinishedAnimationCommand { get; private set; }

		public bool NeedsUpdate
		{
			get => _needsUpdate;
			set
			{
				// Returns early when the value is unchanged, so listeners hear only about real
				// changes. The other setters here notify on every assignment, even when the value
				// is the same.
				if (_needsUpdate == value) return;
				_needsUpdate = value;
				RaisePropertyChanged(() => NeedsUpdate);
			}
		}

		public SplashViewModel(INavigationService navigationService,
							   IPreferencesService preferencesService,
							   ICAMobileLibraries cAMobileLibraries,
							   IAuthService authService,
							   IUdbManagerService udbManagerService,
							   IEnrollManagerService enrollManagerService,
							   IBrivodorManagerService brivodorManagerService,
							   IEnvironmentsService environmentsService,
							   IDeviceInformationService deviceInformationService,
							   IVersionService versionService,
							   IBrowserStackService browserStackService,
							   ISessionSettings sessionSettings,
							   ILoadingService loadingService,
							   IBiometricLoginService biometricLoginService,
							   IErrorService errorService,
							   IPrisatixImplementationService prisatixImplementationService,
							   IXamarinFormsDevice xamarinFormsDevice,
							   ISessionManagerService sessionManagerService,
							   IDialogService dialogService,
							   IResourceManager resourceManager,
							   IForceUpgradeFromStore forceUpgradeFromStore)
		{
			_navigationService = navigationService;
			_preferencesService = preferencesService;
			_cAMobileLibraries = cAMobileLibraries;
			_authService = authService;
			_brivodorManagerService = brivodorManagerService;
			_udbManagerService = udbManagerService;
			_enrollManagerService = enrollManagerService;
			_environmentsService = environmentsService;
			_deviceInformationService = deviceInformationService;
			_versionService = versionService;
			_defaultHeaders = new Dictionary<string, string>();
			_browserStackService = browserStackService;
			_sessionSettings = sessionSettings;
			_loadingService = loadingService;
			_biometricLoginService = biometricLoginService;
			_errorService = errorService;
			_prisatixImplemenationService = prisatixImplementationService;
			_xamarinFormsDevice = xamarinFormsDevice;
			_sessionManagerService = sessionManagerService;
			_forceUpgradeFromStore = forceUpgradeFromStore;
			_resourceManager = resourceManager;
			_dialogService = dialogService;
		}

		public sealed override void Initialize()
		{
			// A brand string equal to the Alliant enum name maps to AX. Any other brand casts
			// BrandInstance to BankingBrand and uses its name, so an integer with no named member
			// comes out as its number written as text.
			_brandCode = _xamarinFormsDevice.BrandString == BankingBrand.Alliant.ToString() ?
				BankingBrand.AX.ToString() :
				((BankingBrand)_xamarinFormsDevice.BrandInstance).ToString();
			InitializeFeatureFlags(brandCode: _brandCode);
			// Must come after the brand code is assigned, because the Brand header encrypts
			// _brandCode, which would still be null if this ran earlier.
			SetDefaultHeaders();
			InitEnvironmentSelector();
			// Resets the sign-in choice on every Initialize call and raises a change notification
			// each time.
			SignInPrefCurrentChoice = SignInPreferenceType.None;
			RemovePasscodeAndPasscodeConfirmFromKeyStore();
		}

		public sealed override void InitializeCommands()
		{
			OnFinishedAnimationCommand = new Command(() =>
			{
				Dev.WriteLogTextForNextStep("SplashViewModel -> InitializeCommands -> OnFinishedAnimationCommand");
				// The task is discarded, so the command returns at once and any exception from
				// LogInAsync is not observed here.
				_ = LogInAsync();
			});
		}

		private void SetDefaultHeaders()
		{
			// Each header value is passed through Mask.EncryptWithKey before it is stored under
			// its key.
			_defaultHeaders[Headers.UserInformation] = Mask.EncryptWithKey(value: _deviceInformationService.DeviceInformation);
			_defaultHeaders[Headers.UserAppVersion] = Mask.EncryptWithKey(value: _versionService.GetVersionNumber());
			_defaultHeaders[Headers.Brand] = Mask.EncryptWithKey(_brandCode);
		}

		internal static void FixSslForCountriesWithoutInternetPolicies()
		{
			// OR-ing adds TLS 1.2 and keeps the other protocols already enabled, and the next
			// statement clears SSL 3.0, TLS 1.0 and TLS 1.1. For example, starting from Tls |
			// Tls11 gives Tls | Tls11 | Tls12, and then only Tls12 remains.
			System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
			System.Net.ServicePointManager.SecurityProtocol &= ~(System.Net.SecurityProtocolType.Ssl3
				| System.Net.SecurityProtocolType.Tls
				| System.Net.SecurityProtocolType.Tls11);

			// These static settings apply process-wide to ServicePointManager connections created
			// after the call, with at most 8 connections per endpoint.
			System.Net.ServicePointManager.DefaultConnectionLimit = 8;
			System.Net.ServicePointManager.ReusePort = true;
			// The value is in milliseconds, so int.MaxValue keeps resolved addresses for about
			// 24.8 days.
			System.Net.ServicePointManager.DnsRefreshTimeout = int.MaxValue;
			// With Nagle off, small writes are sent at once instead of being held back to batch.
			// With Expect100Continue off, request bodies go out without waiting for a 100 Continue
			// reply.
			System.Net.ServicePointManager.UseNagleAlgorithm = false;
			System.Net.ServicePointManager.Expect100Continue = false;
		}

		private void InitEnvironmentSelector()
		{
			// The service returns a tuple: Item1 decides whether the dropdown is visible, Item2
			// supplies the choices and Item3 the preselected entry.
			var environments = _environmentsService.GetEnvironments();
			IsEnvDropDownVisible = environments.Item1;
			EnvironmentsList = environments.Item2;
			SelectedEnvironment = environments.Item3;
		}

		public void GetUdbUser(string udbUser)
		{
			// Makes the same static assignment as the voice ID settings view model, so whichever
			// of the two runs last decides the shared name.
			SettingsVoiceIdModalPage.UdbUserUserName = udbUser;
		}
	}
}
