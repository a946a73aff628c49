/*
 * Drives the create-user-ID step of enrollment: it restores cached input, checks a new user name
 * with the server when its field loses focus, and grades the password as it is typed. Initialize
 * records analytics and sets the "isBackFromCreateUserid" preference to false, and OnAppearing
 * sets it back to true after reloading cached values, headers and the device-remember flag. The
 * bound commands from InitializeCommands feed UserNameUnfocusedAction and PasswordTextAction. Both
 * funnel into EnableDisableSubmitButton, which reads the shared validity flags. Helper methods
 * write the user ID, user name and token to the refresh-token helper, preferences and cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Requests;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Xamarin.Forms;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Newtonsoft.Json;
using Xamarin.Forms.Internals;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class CreateUserIDViewModel : BaseViewModel, IQueryAttributable 
    {
        /// <summary>
        /// Sent as BrandCode alongside the user name in the user-check request.
        /// </summary>
        private string _brandCode;
        private string _userName;
        private string _password;
        private bool _isPasswordStrengthVisible;
        private int _passwordProgressStrength;
        private int _passwordTotalStrength;

        private string _PasswordConfirm;
        private bool _ArePasswordsMatching;
        private bool _passwordHasOneUppercase;
        private bool _passwordHasOneLowercase;
        private bool _passwordHasOneNumber;
        private bool _passwordHasOneSymbol;
        private bool _passwordHasEightCharacterMinimum;
        /// <summary>
        /// True when the password is empty or at least eight characters long; PasswordTextAction
        /// sets it.
        /// </summary>
        private bool _isPasswordValid;
        private bool _isUserNameValid;
        private bool _isUserNameEnabled;
        /// <summary>
        /// Comes from the server user check; when true the submit button is turned off.
        /// </summary>
        private bool _isUserExists;
        private bool _submitButtonEnable;
        private string _userNameError;
        private readonly IDialogService _dialogService;
        private readonly ILoadingService _loadingService;
        /// <summary>
        /// Loaded in OnAppearing and passed to UserCheckAsync, so it is null until the page has
        /// appeared once.
        /// </summary>
        private IDictionary<string, string> _defaultHeaders;
        private readonly IAuthService _authService;
        private readonly IBrivodorManagerService _brivodorManagerService;
        private readonly IUdbManagerService _udbManagerService;
        private readonly INavigationService _navigationService;
        private readonly IPreferencesService _preferencesService;
        private readonly IEnvironmentsService _environmentsService;
        private readonly IBrowserStackService _browserStackService;
        private readonly IFingerPrintIntegrationHelper _fingerPrintIntegrationHelper;
        private string response;
        private readonly IErrorService _errorService;
        private readonly IFingerPrintService _fingerPrintService;
        private readonly IDefaultHeaderHelper _defaultHeaderHelper;
        private readonly IResourceManager _resourceManager;
        private readonly IRefreshTokenService _refreshTokenService;
        private readonly IEnrollManagerService _enrollManagerService;
        private readonly ICacheService _cacheService;
        private readonly IAlertsEditDeliveryPreferencesApiHandler _alertsEditDeliveryPreferences;
        private readonly IMainThreadService _mainThreadService;
        private List<string> _registerDetails;
        private int userId;
        private string userName;
        private string _userNameHelperText;
        /// <summary>
        /// Any PasswordBlockError entry blocks submission; EnableDisableSubmitButton walks this
        /// array without a null check, so it must be set before that method runs.
        /// </summary>
        private HelperTextFlag[] _helperTextFlags;
        /// <summary>
        /// Read from the enrollment info each time the page appears.
        /// </summary>
        private bool IsDeviceRemember;
        private readonly IUdbProfileService _udbProfileService;
        private readonly IAnalyticService _analyticService;
        private readonly IUtmCodeService _utmCodeService;
        private IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly IEnrollLegacyManagerService _enrollLegacyManagerService;
        private readonly IRefreshTokenHelper _refreshTokenHelper;
        private ICommand _submitButtonCommand;
        private ICommand _headerLeftIconCommand;
        private ICommand _userNameUnfocusedCommand;
        private ICommand _passwordTextCommand;
        /// <summary>
        /// Each bindable property stores into its backing field through the base class's
        /// SetProperty.
        /// </summary>
        public bool IsPasswordStrengthVisible { get => _isPasswordStrengthVisible; set => SetProperty(ref _isPasswordStrengthVisible, value); }
        public bool SubmitButtonEnable { get => _submitButtonEnable; set => SetProperty(ref _submitButtonEnable, value); }
        public string UserName { get => _userName; set => SetProperty(ref _userName, value); }
        public string Password { get => _password; set => SetProperty(ref _password, value); }
        public int PasswordProgressStrength { get => _passwordProgressStrength; set => SetProperty(ref _passwordProgressStrength, value); }
        public int PasswordTotalStrength { get => _passwordTotalStrength; set => SetProperty(ref _passwordTotalStrength, value); }
        public bool PasswordHasOneUppercase { get => _passwordHasOneUppercase; set => SetProperty(ref _passwordHasOneUppercase, value); }
        public bool PasswordHasOneLowercase { get => _passwordHasOneLowercase; set => SetProperty(ref _passwordHasOneLowercase, value); }
        public bool PasswordHasOneNumber { get => _passwordHasOneNumber; set => SetProperty(ref _passwordHasOneNumber, value); }
        public bool PasswordHasOneSymbol { get => _passwordHasOneSymbol; set => SetProperty(ref _passwordHasOneSymbol, value); }
        public bool PasswordHasEightCharacterMinimum { get => _passwordHasEightCharacterMinimum; set => SetProperty(ref _passwordHasEightCharacterMinimum, value); }
        public bool IsPasswordValid { get => _isPasswordValid; set => SetProperty(ref _isPasswordValid, value); }
        public bool IsUserNameValid { get => _isUserNameValid; set => SetProperty(ref _isUserNameValid, value); }
        public bool IsUserNameEnabled { get => _isUserNameEnabled; set => SetProperty(ref _isUserNameEnabled, value); }
        public bool IsUserExists { get => _isUserExists; set => SetProperty(ref _isUserExists, value); }
        public string UserNameError { get => _userNameError; set => SetProperty(ref _userNameError, value); }
        public string UserNameHelperText { get => _userNameHelperText; set => SetProperty(ref _userNameHelperText, value); }
        public HelperTextFlag[] HelperTextFlags { get => _helperTextFlags; set => SetProperty(ref _helperTextFlags, value); }
        public string PasswordConfirm { get => _PasswordConfirm; set => SetProperty(ref _PasswordConfirm, value); }
        public bool ArePasswordsMatching { get => _ArePasswordsMatching; set => SetProperty(ref _ArePasswordsMatching, value); }
        public ICommand SubmitButtonCommand { get => _submitButtonCommand; set => SetProperty(ref _submitButtonCommand, value); }
        public ICommand HeaderLeftIconCommand { get => _headerLeftIconCommand; set => SetProperty(ref _headerLeftIconCommand, value); }
        public ICommand UserNameUnfocusedCommand { get => _userNameUnfocusedCommand; set => SetProperty(ref _userNameUnfocusedCommand, value); }
        public ICommand PasswordTextCommand { get => _passwordTextCommand; set => SetProperty(ref _passwordTextCommand, value); }

        /// <summary>
        /// Only stores the injected services; cached values and headers are loaded later, in
        /// OnAppearing.
        /// </summary>
        public CreateUserIDViewModel(IDialogService dialogService,
            IAuthService authService,
            IUdbManagerService udbManagerService,
            IBrivodorManagerService brivodorManagerService,
            ILoadingService loadingService,
            INavigationService navigationService,
            IPreferencesService preferencesService,
            IBrowserStackService browserStackService,
            IFingerPrintIntegrationHelper fingerPrintIntegrationHelper,
            IErrorService errorService,
            IFingerPrintService fingerPrintService,
            IDefaultHeaderHelper defaultHeaderHelper, 
            IEnvironmentsService environmentsService,
            IResourceManager resourceManager,
            IRefreshTokenService refreshTokenService,
            IEnrollManagerService enrollManagerService,
            ICacheService cacheService,
            IAlertsEditDeliveryPreferencesApiHandler alertsEditDeliveryPreferences,
            IMainThreadService mainThreadService,
            IEnrollmentInfoHelper enrollmentInfoHelper,
            IUdbProfileService udbProfileService,
            IAnalyticService analyticService,
            IUtmCodeService utmCodeService,
            IEnrollLegacyManagerService enrollLegacyManagerService,
            IRefreshTokenHelper refreshTokenHelper
           )
        {
            _loadingService = loadingService;
            _dialogService = dialogService;
            _authService = authService;
            _udbManagerService = udbManagerService;
            _brivodorManagerService = brivodorManagerService;
            _navigationService = navigationService;
            _preferencesService = preferencesService;
            _environmentsService = environmentsService;
            _browserStackService = browserStackService;
            _fingerPrintIntegrationHelper = fingerPrintIntegrationHelper;
            _errorService = errorService;
            _fingerPrintService = fingerPrintService;
            _defaultHeaderHelper = defaultHeaderHelper;
            _resourceManager = resourceManager;
            _refreshTokenService = refreshTokenService;
            _enrollManagerService = enrollManagerService;
            _cacheService = cacheService;
            _alertsEditDeliveryPreferences = alertsEditDeliveryPreferences;
            _mainThreadService = mainThreadService;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _udbProfileService = udbProfileService;
            _analyticService = analyticService;
            _utmCodeService = utmCodeService;
            _enrollLegacyManagerService = enrollLegacyManagerService;
            _refreshTokenHelper = refreshTokenHelper;
        }

        /// <summary>
        /// Runs the page's analytics setup and marks the page as not yet returned to; OnAppearing
        /// sets the same preference back to true.
        /// </summary>
        public override void Initialize()
        {
            _analyticService.SetPrisatixAnalyticViewName(_analyticService.CreateAnalyticViewName(Constants.UdbEnrollmentIndividual));
            _analyticService.SetPendoPageNames("Createuserid");
            _analyticService.PrisatixTrackEvent("CreateUserId Page");
            _analyticService.PrisatixTrackEvent(Constants.EnrollmentCreateUserIdPage);
            _preferencesService.AddOrReplace("isBackFromCreateUserid", false);
        }

        /// <summary>
        /// Restores the user name, password and user-name error from the cache, so input survives
        /// navigating away and back. Submit starts disabled until validation enables it again.
        /// </summary>
        public override void OnAppearing()
        {
            _dialogService.CloseLoadingDialog();
            IsUserNameEnabled = true;
            SubmitButtonEnable = false;
            UserName = _cacheService.UserName;
            Password = _cacheService.UserPass;

            UserNameError = _cacheService.UserNameError;
            // Clears any error state left from an earlier page before this page's own checks run.
            _errorService.ResetErrorState();
            _defaultHeaders = _defaultHeaderHelper.GetDefaultHeaders();
            IsDeviceRemember = _enrollmentInfoHelper.GetEnrollmentInfo().IsDeviceRemember;
            _preferencesService.AddOrReplace("isBackFromCreateUserid", true);
        }

        /// <summary>
        /// UserNameUnfocusedAction is async void, so the command starts it and does not wait for
        /// the server check to finish.
        /// </summary>
        public override void InitializeCommands()
        {
            SubmitButtonCommand = new Command(SubmitButtonAction);
            HeaderLeftIconCommand = new Command(GoBack);
            UserNameUnfocusedCommand = new Command(async () => UserNameUnfocusedAction());
            PasswordTextCommand = new Command(PasswordTextAction);
        }
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }
        private async void UserNameUnfocusedAction()
        {
            // When a non-empty user name loses focus, the submit state is recomputed through
            // EnableDisableSubmitButton; later password edits recompute it the same way.
            if (!string.IsNullOrEmpty(UserName) && _helperTextFlags != null)
            {
                EnableDisableSubmitButton();
            }

            // Only a user name that passes the local format check reaches the server. An invalid
            // one returns before any loading dialog is shown.
            if (!Utils.CheckUserNameValidation(UserName))
            {
                return;
            }

            // Clears the previous error state so an error from an earlier check does not persist
            // over this one.
            _errorService.ResetErrorState();
            _dialogService.ShowLoadingDialog(loadingText: _resourceManager.GetLocalizedString(nameof(AppResources.Loading_Authenticating)));

            // The request carries the typed user name as CID together with the brand code.
            UdbValidateUserViewModel model = new UdbValidateUserViewModel
            {
                CID = UserName,
                BrandCode = _brandCode
            };

            try
            {
                var response = await _udbManagerService.UserCheckAsync(model, null, _defaultHeaders);

                // UserNameError takes FailureReason exactly as returned, replacing the value
                // restored from the cache.
                IsUserExists = response.UserExists;
                UserNameError = response.FailureReason;
                // An existing name forces submit off. A free name does not turn it on here; only
                // EnableDisableSubmitButton can enable it.
                if (IsUserExists)
                    SubmitButtonEnable = false;
            }
            catch (Exception ex)
            {
                // Exceptions from the call go to the base class handler instead of escaping the
                // async void method.
                await HandleApiExceptionResponse(ex);
            }
            finally
            {
                // Runs after both success and failure, so the loading dialog opened above is
                // always closed.
                _dialogService.CloseLoadingDialog();
            }
        }

        /// <summary>
        /// Treats an empty password as valid so no length error shows while the field is blank; an
        /// empty password still blocks submit through EnableDisableSubmitButton. For example, "abc"
        /// (3 characters) is invalid, while "" and "abcdefgh" are valid. Both branches clear
        /// EditPasswordEnrollment.
        /// </summary>
        private void PasswordTextAction()
        {
            if (Password.Length >= 8 || Password.Length == 0)
            {
                IsPasswordValid = true;
                _cacheService.EditPasswordEnrollment = false;

            }
            else
            {
                IsPasswordValid = false;
                _cacheService.EditPasswordEnrollment = false;
            }
            // Strength flags are refreshed before the submit state is recomputed.
            ValidatePasswordStrength(Password);
            EnableDisableSubmitButton();
        }

        /// <summary>
        /// Sets each checklist flag from character counts. For example, "Abc1!xyz" has 1 uppercase,
        /// 5 lowercase, 1 digit, 1 symbol ("!") and length 8, so all five flags become true.
        /// </summary>
        private void ValidatePasswordStrength(string password)
        {
            // Only these twelve characters count as symbols; characters such as "_" or "." leave
            // PasswordHasOneSymbol false.
            var potentialSpecialCharacters = "!@#$%^&*+=?-".ToCharArray();

            var length = password.Length;
            // char.IsUpper, IsLower and IsDigit are Unicode-aware, so accented letters and
            // non-ASCII digits also count.
            var uppercase = password.Count(char.IsUpper);
            var lowercase = password.Count(char.IsLower);
            var digits = password.Count(char.IsDigit);
            var symbols = password.Count(x => potentialSpecialCharacters.Contains(x));
            PasswordHasOneUppercase = uppercase > 0;
            PasswordHasOneLowercase = lowercase > 0;
            PasswordHasOneNumber = digits > 0;
            PasswordHasOneSymbol = symbols > 0;
            PasswordHasEightCharacterMinimum = length >= 8;

            // Shows the strength panel after the first password change; this method never hides it
            // again.
            IsPasswordStrengthVisible = true;
        }

        /// <summary>
        /// Starts from enabled, and any failing check turns it off, so the order of the checks does
        /// not change the result. For example, user "jdoe" with password "Abcdefg1" and an empty
        /// confirmation gives false. The confirmation is only checked for presence here; whether it
        /// matches the password is not part of this rule.
        /// </summary>
        private void EnableDisableSubmitButton()
        {
            var isEnabled = true;

            if (string.IsNullOrEmpty(UserName) || string.IsNullOrEmpty(Password) || string.IsNullOrEmpty(PasswordConfirm))
            {
                isEnabled = false;
            }

            // IsUserNameValid is only read here, so whatever sets it controls whether submit can
            // be enabled.
            if (!IsUserNameValid)
                isEnabled = false;

            if (!IsUserNameEnabled)
                isEnabled = false;

            if (!IsPasswordValid)
                isEnabled = false;

            // Stops at the first PasswordBlockError, because a single block is enough to disable
            // submit.
            foreach (var item in _helperTextFlags)
            {
                if (item == HelperTextFlag.PasswordBlockError)
                {
                    isEnabled = false;
                    break;
                }
            }

            SubmitButtonEnable = isEnabled;
        }

        /// <summary>
        /// Writes the same ID to the refresh-token helper, then to the "userid" preference, then to
        /// the cache. If any step throws, the later writes are skipped and the error is only
        /// logged, so the caller is not told.
        /// </summary>
        public void SaveUserid(int userid)
        {
            try
            {
                _refreshTokenHelper.UpdateUserId(userid);
                _preferencesService.AddOrReplace("userid", userid);
                _cacheService.SetValue(CacheConstants.Userid, userid);
            }
            catch (Exception e)
            {
                _logger.LogDebugMessage(e.Message);
            }
        }

        /// <summary>
        /// Same three-store order and logging-only failure handling as SaveUserid, using the
        /// "username" preference.
        /// </summary>
        public void SaveUsername(string username)
        {
            try
            {
                _refreshTokenHelper.UpdateUsername(username);
                _preferencesService.AddOrReplace("username", username);
                _cacheService.SetValue(CacheConstants.Username, username);
            }
            catch (Exception e)
            {
                _logger.LogDebugMessage(e.Message);
            }
        }

        /// <summary>
        /// Writes the token only to preferences, unlike UpdateToken, which also updates the
        /// refresh-token helper and the cache.
        /// </summary>
        private void SaveToken(string token)
        {
            try
            {
                _preferencesService.AddOrReplace("token", token);
                _logger.LogDebugMessage($"{nameof(CreateUserIDViewModel)}.{nameof(SaveToken)} : TokenViaAPI saved");
            }
            catch (Exception e)
            {
                _logger.LogDebugMessage(e.Message);
            }
        }

        /// <summary>
        /// Blank or whitespace tokens are ignored, so a stored token is not replaced by an empty
        /// one.
        /// </summary>
        private void UpdateToken(string token)
        {
            if (!string.IsNullOrWhiteSpace(token))
            {
                _refreshTokenHelper.UpdateAuthorizationToken(token);
                _preferencesService.AddOrReplace("token", token);
                _cacheService.SetValue(CacheConstants.Token, token);
            }
        }

        /// <summary>
        /// Compares the localized biometric settings title with each enum name and sends at most
        /// one matching Prisatix register event; a title that matches no name sends nothing.
        /// </summary>
        private void PlayPendoDyantraceSubMenuName()
        {
            if (_resourceManager.GetLocalizedString(nameof(AppResources.BiometricSettingsTitle)) == SubmenuName.EnrollFaceID.ToString())
                _analyticService.PrisatixTrackEvent(Constants.UdbFaceidRegister);
            else if (_resourceManager.GetLocalizedString(nameof(AppResources.BiometricSettingsTitle)) == SubmenuName.EnrollTouchID.ToString())
                _analyticService.PrisatixTrackEvent(Constants.UdbTouchidRegister);
            else if (_resourceManager.GetLocalizedString(nameof(AppResources.BiometricSettingsTitle)) == SubmenuName.EnrollFingerPrint.ToString())
                _analyticService.PrisatixTrackEvent(Constants.UdbFingerprintRegister);
        }

        /// <summary>
        /// Stamps the last-active time in UTC, then sends the sign-on and exit events before the
        /// page-specific and registration events.
        /// </summary>
        private async void SignInButtonAction()
        {
            // The null check means the timestamp is skipped, with no error, when no preferences
            // service was injected.
            if (_preferencesService != null)
                _preferencesService.AddOrReplace<DateTime>("LastActiveDateTime", DateTime.UtcNow);

            _analyticService.PrisatixTrackEvent(Constants.UdbSignOnButton);
            _analyticService.PendoTrackEvent(Constants.ExitingApp);
            // The event name and its page field both use the same localized page string.
            _analyticService.PendoTrackEvent(_resourceManager.GetLocalizedString(nameof(AppResources.CreateUserIDPendoPage)), new PendoUdbEvent
            {
                page = _resourceManager.GetLocalizedString(nameof(AppResources.CreateUserIDPendoPage))
            });

            // The password-register event is the fallback here when the title matches none of the
            // biometric names. After that, PlayPendoDyantraceSubMenuName adds the matching
            // Prisatix event.
            if (_resourceManager.GetLocalizedString(nameof(AppResources.BiometricSettingsTitle)) == SubmenuName.EnrollFaceID.ToString())
                _analyticService.PendoTrackEvent(Constants.PrivateBankingFaceidRegister);
            else if (_resourceManager.GetLocalizedString(nameof(AppResources.BiometricSettingsTitle)) == SubmenuName.EnrollTouchID.ToString())
                _analyticService.PendoTrackEvent(Constants.PrivateBankingTouchidRegister);
            else if (_resourceManager.GetLocalizedString(nameof(AppResources.BiometricSettingsTitle)) == SubmenuName.EnrollFingerPrint.ToString())
                _analyticService.PendoTrackEvent(Constants.PrivateBankingFingerprintRegister);
            else
                _analyticService.PendoTrackEvent(Constants.PrivateBankingPasswordRegister);

            PlayPendoDyantraceSubMenuName();
        }
    }
}
