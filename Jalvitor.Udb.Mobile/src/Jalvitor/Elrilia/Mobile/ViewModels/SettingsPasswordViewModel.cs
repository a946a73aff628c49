/*
 * Drives a settings page for changing the account password. It holds the typed current and new
 * passwords along with many flags, colors, icons and error messages that the page binds to.
 * InitializeCommands wires focus, unfocus, toggle and done events to handlers. The new password is
 * checked locally by ValidatePassword, while the current password is checked by a server call on
 * unfocus, through one of two authentication routes picked from the stored banking configuration.
 * When that check reports a lockout, TerminateUserSession logs out on the server, wipes stored
 * preferences and session state, and opens the logout page on the main thread.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Elrilia.Mobile.Core;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Jalvitor.Elrilia.Mobile.Resources;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Settings;
using IElriliaProfileService = Jalvitor.Udb.Client.Services.IUdbProfileService;
using IElriliaAuthenticationService = Jalvitor.Udb.Client.Services.IUdbAuthenticationService;
using IHideKeyboardService = Jalvitor.Udb.Mobile.Utilities.DependencyServices.IKeyboardDismiss;
using App = Jalvitor.Udb.Mobile.App;
using Device = Xamarin.Forms.Device;
using ExceptionResponse = Jalvitor.Udb.Mobile.Core.Models.Response.ExceptionResponse;

namespace Jalvitor.Elrilia.Mobile.ViewModels
{
    public sealed partial class SettingsPasswordViewModel : BaseViewModel
    {
        #region Props
        string _passwordConfirm;
        bool _isPasswordMatch;
        string _newpassword;
        string _currentpassword;
        bool _isVisible1;
        bool _isCrossVisible1;
        bool _isVisible2;
        bool _isCrossVisible2;
        bool _isVisible3;
        bool _isCrossVisible3;
        bool _isVisible4;
        bool _isCrossVisible4;
        bool _isValid;
        bool _isVisible5;
        bool isCurrentPasswordChanged;
        bool _isNewTogglePassword;
        bool _isCrossVisible5;
        int _progressValue;
        bool _enableSaveButton;
        bool has_lowercase;
        bool has_uppercase;
        bool has_symbol;
        bool has_number;
        bool has_length;
        bool _isCurrentPassword;
        bool _isCurrentTogglePassword;
        string _currentPasswordRightIcon;
        string _newPasswordErrorMessage;
        string _ErrorMessageCurrentPassword;
        /// <summary>
        /// Backs the IsWrongCurrentPassword setter, not any new-password property; the constructor
        /// sets it to false.
        /// </summary>
        bool isWrongNewPassword;
        bool _isValidInputPassword;
        PasswordChangeRequest _passwordRequest;
        bool hasInvalidSymbolError;
        bool _errorInfoVisiblity;
        bool _isCheckVisible4;
        /// <summary>
        /// Three setters write this one field: PreviousCurrentRightIconinfo,
        /// PreviousNewRightIconinfo and RightIconInfo. It holds whichever value was set last, and
        /// the constructor starts it as an empty string.
        /// </summary>
        string rightIconInfo;
        bool _progressBarvisibility;
        bool _isTextVisible;
        bool _isValidNewPassword;
        bool _IsValidCurrentPassword;
        bool _isCurrentPwdFocused;
        int? leftAtempts;
        /// <summary>
        /// Like most properties in this class, it has only a setter. Code here reads the backing
        /// fields directly, as ValidatePassword does with hasInvalidSymbols and OnDoneCommand does
        /// with _isValid.
        /// </summary>
        public int CheckerCounter
        {
            set { SetProperty(ref checkerCounter, value); }
        }
        public bool IsSymbolDeleted
        {
            set { SetProperty(ref isSymbolDeleted, value); }
        }
        public bool IsLCDeleted
        {
            set { SetProperty(ref isLCDeleted, value); }
        }
        public bool IsUCDeleted
        {
            set { SetProperty(ref isUCDeleted, value); }
        }
        public bool IsNumberDeleted
        {
            set { SetProperty(ref isNumberDeleted, value); }
        }
        public bool IsLenDeleted
        {
            set
            {
                SetProperty(ref isLenDeleted, value);
            }
        }
        /// <summary>
        /// Sets hasInvalidSymbols, which ValidatePassword tests only after the mixed-case, digit
        /// and symbol patterns all pass. It must hold its value before the new password field loses
        /// focus to affect that check.
        /// </summary>
        public bool HasInvalidSymbols
        {
            set
            {
                SetProperty(ref hasInvalidSymbols, value);
            }
        }
        /// <summary>
        /// This value, not userID, is sent as UserId on the "elrilia" route of
        /// OnCurrentPasswordUnfocused.
        /// </summary>
        public string UserName
        {
            get => userName;
            set
            {
                SetProperty(ref userName, value);
            }
        }
        /// <summary>
        /// Sets cancelToken, which the user lookup and the authenticate request pass along on the
        /// non-"elrilia" route; TerminateUserSession later overwrites it.
        /// </summary>
        public CancellationToken CancelToken
        {
            set
            {
                SetProperty(ref cancelToken, value);
            }
        }
        /// <summary>
        /// Writes isWrongNewPassword despite this property's name.
        /// </summary>
        public bool IsWrongCurrentPassword
        {
            set
            {
                SetProperty(ref isWrongNewPassword, value);
            }
        }
        public string PreviousCurrentRightIconinfo
        {
            set
            {
                SetProperty(ref rightIconInfo, value);
            }
        }
        public string PreviousNewRightIconinfo
        {
            set
            {
                SetProperty(ref rightIconInfo, value);
            }
        }
        public string RightIconInfo
        {
            set
            {
                SetProperty(ref rightIconInfo, value);
            }
        }
        /// <summary>
        /// Cleared together with IsNewTogglePassword by both ValidatePassword and
        /// OnNewPasswordFocused.
        /// </summary>
        public bool IsValidNewPassword
        {
            set
            {
                SetProperty(ref _isValidNewPassword, value);
            }
        }
        /// <summary>
        /// Despite the name, the non-"elrilia" route sets this to true together with
        /// IsCurrentPassword when the server refuses the password, so true goes with an error. The
        /// focus and icon-toggle handlers reset it to false.
        /// </summary>
        public bool IsValidCurrentPassword
        {
            set
            {

                SetProperty(ref _IsValidCurrentPassword, value);
            }
        }
        public bool IsCurrentPassword
        {
            set
            {
                SetProperty(ref _isCurrentPassword, value);
            }
        }
        public bool IsCurrentPwdFocused
        {
            set
            {
                SetProperty(ref _isCurrentPwdFocused, value);
            }
        }
        public bool IsCurrentTogglePassword
        {
            set
            {
                SetProperty(ref _isCurrentTogglePassword, value);
            }
        }
        public bool IsNewTogglePassword
        {
            set
            {
                SetProperty(ref _isNewTogglePassword, value);
            }
        }
        public string ErrorMessageNewPassword
        {
            set
            {
                SetProperty(ref _newPasswordErrorMessage, value);
            }
        }
        /// <summary>
        /// The message comes from one of three places: the Required text, the NotValidCurrent
        /// resource string, or the server's error text split out in OnCurrentPasswordUnfocused.
        /// </summary>
        public string ErrorMessageCurrentPassword
        {
            get => _ErrorMessageCurrentPassword;
            set
            {
                SetProperty(ref _ErrorMessageCurrentPassword, value);
            }
        }
        public string CurrentPasswordRightIcon
        {
            set
            {
                SetProperty(ref _currentPasswordRightIcon, value);
            }
        }
        /// <summary>
        /// ValidatePassword reads this through _newpassword. It is also sent as NewPassword in the
        /// "elrilia" check of the current password.
        /// </summary>
        public string NewPassword
        {
            get => _newpassword;
            set
            {
                SetProperty(ref _newpassword, value);
            }
        }
        public string PasswordConfirm
        {
            get => _passwordConfirm;
            set
            {
                SetProperty(ref _passwordConfirm, value);
            }
        }
        public bool IsPasswordsMatching
        {
            set
            {
                SetProperty(ref _isPasswordMatch, value);
            }
        }
        public int ProgressValue
        {
            set
            {
                SetProperty(ref _progressValue, value);
            }
        }
        public bool EnableButton
        {
            set
            {
                SetProperty(ref _enableSaveButton, value);
            }
        }
        public bool ProgressBarVisibility
        {
            set
            {
                SetProperty(ref _progressBarvisibility, value);
            }
        }
        public bool SetTextVisibility
        {
            set
            {
                SetProperty(ref _isTextVisible, value);
            }
        }
        public bool IsValidInput
        {
            set
            {
                SetProperty(ref _isValid, value);
            }
        }
        public bool IsValidInputPassword
        {
            set
            {
                SetProperty(ref _isValidInputPassword, value);
            }
        }
        public bool SetVisibility1
        {
            set
            {
                SetProperty(ref _isVisible1, value);
            }
        }
        public bool CrossVisibility1
        {
            set
            {
                SetProperty(ref _isCrossVisible1, value);
            }
        }
        /// <summary>
        /// NewColor1 to NewColor5 all write the single _mycolor field, so the last one assigned
        /// holds for all five.
        /// </summary>
        public Color NewColor1
        {
            set
            {
                SetProperty(ref _mycolor, value);
            }
        }
        public bool SetVisibility2
        {
            set
            {
                SetProperty(ref _isVisible2, value);
            }
        }
        public bool CrossVisibility2
        {
            set
            {
                SetProperty(ref _isCrossVisible2, value);
            }
        }
        public Color NewColor2
        {
            set
            {
                SetProperty(ref _mycolor, value);
            }
        }
        public bool SetVisibility3
        {
            set
            {
                SetProperty(ref _isVisible3, value);
            }
        }
        public bool CrossVisibility3
        {
            set
            {
                SetProperty(ref _isCrossVisible3, value);
            }
        }
        public Color NewColor3
        {
            set
            {
                SetProperty(ref _mycolor, value);
            }
        }
        public bool SetVisibility4
        {
            set
            {
                SetProperty(ref _isVisible4, value);
            }
        }
        public bool CrossVisibility4
        {
            set
            {
                SetProperty(ref _isCrossVisible4, value);
            }
        }
        public bool CheckVisibility4
        {
            set
            {
                SetProperty(ref _isCheckVisible4, value);
            }
        }
        public Color NewColor4
        {
            set
            {
                SetProperty(ref _mycolor, value);
            }
        }
        public bool SetVisibility5
        {
            set
            {
                SetProperty(ref _isVisible5, value);
            }
        }
        public bool CrossVisibility5
        {
            set
            {
                SetProperty(ref _isCrossVisible5, value);
            }
        }
        public Color ProgressBarColor
        {
            set
            {
                SetProperty(ref _progresscolor, value);
            }
        }
        public Color NewColor5
        {
            set
            {
                SetProperty(ref _mycolor, value);
            }
        }
        public Color CheckerColor
        {
            set
            {
                SetProperty(ref _checkercolor, value);
            }
        }
        /// <summary>
        /// Sets _currentpassword, which ValidateCurrentPassword checks and which both server routes
        /// in OnCurrentPasswordUnfocused send as the password to verify.
        /// </summary>
        public string CurrentPassword
        {
            set
            {
                SetProperty(ref _currentpassword, value);
            }
        }
        public bool ErrorInfoVisiblity
        {
            set
            {
                SetProperty(ref _errorInfoVisiblity, value);
            }
        }
        private readonly IAuthService _authService;
        private readonly IToastService _toastService;
        private readonly IPreferencesService _preferencesService;
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly ILoadingService _loadingService;
        private readonly IElriliaProfileService _elriliaProfileService;
        private readonly IResourceManager _resourceManager;
        private readonly ISessionManagerService _sessionManagerService;
        private readonly INotifyToUpdateService _notifyToUpdateService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IElriliaAuthenticationService _elriliaAuthenticationService;
        private readonly ISecurityService _securityService;
        private int checkerCounter;
        private bool isSymbolDeleted;
        private bool isLCDeleted;
        private bool isUCDeleted;
        private bool isNumberDeleted;
        private bool isLenDeleted;
        private bool hasInvalidSymbols;
        string userName;
        CancellationToken cancelToken;
        private bool isProg;
        /// <summary>
        /// Identifies the user, together with userReference, on the non-"elrilia" route.
        /// userReference fetches the user record and wraps the request, and both values go into the
        /// AuthenticateRequest.
        /// </summary>
        private string userID;
        private string userReference;
        private ICommand _saveCommand;
        private ICommand _currentPasswordFocusedCommand;
        private ICommand _newPasswordFocusedCommand;
        private Command _newpasswordUnfocusedCommand;
        private Command _currentpasswordUnfocusedCommand;
        private ICommand _doneCommand;
        private ICommand _currenttogglePasswordRightIconToggledCommand;
        private ICommand _newtogglePasswordRightIconToggledCommand;
        private ICommand _deleteCommand;
        private ICommand _forgotPasswordCommand;
        public ICommand SaveCommand
        {
            get => _saveCommand;
            set
            {
                SetProperty(ref _saveCommand, value);
            }
        }

        public ICommand CurrentPasswordFocused
        {
            set
            {
                SetProperty(ref _currentPasswordFocusedCommand, value);
            }
        }
        public ICommand NewPasswordFocused
        {
            set
            {
                SetProperty(ref _newPasswordFocusedCommand, value);
            }
        }
        public Command NewPasswordUnFocused
        {
            set
            {
                SetProperty(ref _newpasswordUnfocusedCommand, value);
            }
        }
        public Command CurrentPasswordUnfocused
        {
            set
            {
                SetProperty(ref _currentpasswordUnfocusedCommand, value);
            }
        }
        public ICommand DoneCommand
        {
            get => _doneCommand;
            set
            {
                SetProperty(ref _doneCommand, value);
            }
        }
        public ICommand CurrentPasswordRightIconToggled
        {
            set
            {
                SetProperty(ref _currenttogglePasswordRightIconToggledCommand, value);
            }
        }
        public ICommand NewPasswordRightIconToggled
        {
            set
            {
                SetProperty(ref _newtogglePasswordRightIconToggledCommand, value);
            }
        }
        public ICommand DeleteCommand
        {
            get => _deleteCommand;
            set
            {
                SetProperty(ref _deleteCommand, value);
            }
        }
        public ICommand ForgotPasswordCommand
        {
            get => _forgotPasswordCommand;
            set
            {
                SetProperty(ref _forgotPasswordCommand, value);
            }
        }

        #endregion
        /// <summary>
        /// Stores the services in fields. nightlyMaintenanceService is passed only to the base
        /// constructor, while the navigation, dialog and resource services go to the base and are
        /// also kept here.
        /// </summary>
        public SettingsPasswordViewModel(
           INavigationService navigationService,
           IPreferencesService preferencesService,
           IAuthService authService,
           IDialogService dialogService,
           ILoadingService loadingService,
           IElriliaProfileService elriliaProfileService,
           IToastService toastService,
           IResourceManager resourceManager,
           INightlyMaintenanceService nightlyMaintenanceService,
           ISessionManagerService sessionManagerService,
           INotifyToUpdateService notifyToUpdateService,
           IApplicationProperties applicationProperties,
           IElriliaAuthenticationService elriliaAuthenticationService,
           ISecurityService securityService) : base(navigationService, dialogService, resourceManager, nightlyMaintenanceService)
        {
            _authService = authService;
            _preferencesService = preferencesService;
            _navigationService = navigationService;
            _dialogService = dialogService;
            _loadingService = loadingService;
            _elriliaProfileService = elriliaProfileService;
            _toastService = toastService;
            _resourceManager = resourceManager;
            _sessionManagerService = sessionManagerService;
            _notifyToUpdateService = notifyToUpdateService;
            _applicationProperties = applicationProperties;
            _elriliaAuthenticationService = elriliaAuthenticationService;
            _securityService = securityService;
            // Both error messages start as "required", so an untouched field already carries the
            // message it would show.
            isWrongNewPassword = false;
            ErrorMessageCurrentPassword = AppResources.SubmitPwd_Error_Required;
            ErrorMessageNewPassword = AppResources.SubmitPwd_Error_Required;
            // Starts the icon field that three setters share as empty.
            RightIconInfo = string.Empty;
        }
        /// <summary>
        /// The error flag IsCurrentPassword is true while an error is shown. Input that matches
        /// PasswordValidationMessage is treated as invalid, not as accepted.
        /// </summary>
        public void ValidateCurrentPassword()
        {
            // If the field holds text that does not match PasswordValidationMessage, neither
            // branch runs and nothing changes. An earlier error flag and message then stay until
            // OnCurrentPasswordFocused or a successful server check clears them.
            if (SFieldValidators.IsNullOrEmpty(_currentpassword))
            {
                ErrorMessageCurrentPassword = AppResources.SubmitPwd_Error_Required;
                IsCurrentPassword = true;
            }
            else if (SFieldValidators.IsMatch(_currentpassword, FieldValidator.PasswordValidationMessage))
            {
                // This text is looked up by key through the resource manager, while the Required
                // text above comes from AppResources directly.
                ErrorMessageCurrentPassword = _resourceManager.GetString("SubmitPwd_Error_NotValidCurrent");
                IsCurrentPassword = true;
            }
        }
        /// <summary>
        /// Both flags are cleared first so a previous error disappears. IsNewTogglePassword set to
        /// true means an error is shown.
        /// </summary>
        public void ValidatePassword()
        {
            IsNewTogglePassword = false;
            IsValidNewPassword=false;

            // A non-empty value that does not match PasswordValidationMessage skips every check
            // and ends with no error, because both flags were cleared just above. For a value that
            // does match, the chain below must find no failure for the error to stay cleared.
            if (SFieldValidators.IsNullOrEmpty(_newpassword))
            {

                ErrorMessageNewPassword = AppResources.SubmitPwd_Error_Required;
                IsNewTogglePassword = true;
            }
            else if (SFieldValidators.IsMatch(_newpassword, FieldValidator.PasswordValidationMessage))
            {

                // Checks run in order: mixed case, digit, symbol, then disallowed symbols. The
                // first failure stops the chain, and each failure shows the same NotValid message.
                if (!SFieldValidators.IsMatch(_newpassword, FieldValidator.PasswordMixedCase))
                {

                    // Mixed case is tested first, so a password that also lacks a digit reports
                    // only this failure, with the same message.
                    ErrorMessageNewPassword = _resourceManager.GetString("SubmitPwd_Error_NotValid");
                    IsNewTogglePassword = true;
                }
                else if (!SFieldValidators.IsMatch(_newpassword, FieldValidator.PasswordContainsNumber))
                {

                    ErrorMessageNewPassword = _resourceManager.GetString("SubmitPwd_Error_NotValid");
                    IsNewTogglePassword = true;

                }
                else if (!SFieldValidators.IsMatch(_newpassword, FieldValidator.PasswordContainsSymbol))
                {
                    ErrorMessageNewPassword = _resourceManager.GetString("SubmitPwd_Error_NotValid");
                    IsNewTogglePassword = true;

                }
                else if (hasInvalidSymbols)
                {
                    ErrorMessageNewPassword = _resourceManager.GetString("SubmitPwd_Error_NotValid");
                    IsNewTogglePassword = true;
                }
                else
                {
                    IsNewTogglePassword = false;
                }
            }
        }
        /// <summary>
        /// Commands are created here rather than in the constructor; the bound properties stay null
        /// until this runs.
        /// </summary>
        public override void InitializeCommands()
        {

            // The lambda is async, so Command's Execute returns as soon as SaveCommandAction
            // reaches its first await.
            SaveCommand = new Command(async () => await SaveCommandAction());

            DoneCommand = new Command(OnDoneCommand);


            // Leaving the new password field validates it locally; leaving the current password
            // field, wired next, calls the server instead.
            NewPasswordUnFocused = new Command(OnNewPasswordUnfocused);


            CurrentPasswordUnfocused = new Command(OnCurrentPasswordUnfocused);


            NewPasswordRightIconToggled = new Command(OnNewPasswordRightIconToggled);

            NewPasswordFocused = new Command(OnNewPasswordFocused);

            CurrentPasswordRightIconToggled = new Command(OnCurrentPasswordRightIconToggled);

            CurrentPasswordFocused = new Command(OnCurrentPasswordFocused);
        }
        /// <summary>
        /// _isValid is the backing field of IsValidInput; while it is false, Done leaves the
        /// keyboard open.
        /// </summary>
        public void OnDoneCommand()
        {
            // The keyboard is hidden only while _isValid is set. GetService may return null when
            // no keyboard service is registered, hence the null-conditional call.
            if (_isValid)
            {
                var keyboardHelper = App.Services.GetService<IHideKeyboardService>();
                keyboardHelper?.HideKeyboard();
            }
        }

        void OnNewPasswordUnfocused(object obj)
        {
            ValidatePassword();
        }
        /// <summary>
        /// Checks the current password with the service when the field loses focus. The service is
        /// chosen by PwdAuthService in the stored banking configuration. If the check leaves the user
        /// locked out, the user is signed out.
        /// </summary>
        async void OnCurrentPasswordUnfocused(object obj)
        {
            // Stays false unless one of the two routes gets a success status. The final step uses
            // it and remainLockoutTime to choose between clearing the error and signing out.
            bool isValid = false;
            // The configuration is fetched again on every unfocus, and only its PwdAuthService
            // value is used here.
            BankingIntegrationConfiguration config = await SecurePreferenceHelper.GetBankingIntegrationConfigAsync();

            // This is an exact, case-sensitive string comparison; any other value takes the else
            // route.
            if (config.PwdAuthService == "elrilia")
            {
                // This route sends the typed new password along with the old one, even though only
                // the old one is being checked here.
                ChangePasswordRequest changePasswordRequest = new ChangePasswordRequest
                {
                    UserId = userName,
                    OldPassword = _currentpassword,
                    NewPassword = _newpassword
                };

                // Only the HTTP status of this response decides success; LockoutStatus is read
                // only on failure.
                var elriliaResponse = await _elriliaAuthenticationService.CheckIfValidPasswordAsync(changePasswordRequest);
                // A success resets the retry counter and the remaining lockout time to 0.
                if (elriliaResponse.HttpResponse.IsSuccessStatusCode)
                {
                    // Resetting both counters on success means a lockout time left from an earlier
                    // attempt cannot trigger sign-out in the final step.
                    isValid = true;
                    currentRetryCounter = 0;
                    remainLockoutTime = 0;
                }
                else
                {
                    // On failure, the attempt count and lockout time come from the response's
                    // LockoutStatus.
                    currentRetryCounter = (int?)elriliaResponse.LockoutStatus.AttemptCount.Value;
                    // A positive value here is what later sends the user to TerminateUserSession.
                    remainLockoutTime = (int?)elriliaResponse.LockoutStatus.LockoutTimeSpan.Value;
                    // Unlike the other route, this failure path raises no error flag; it only
                    // replaces the message text.
                    var elriliaResponseContent = await elriliaResponse.HttpResponse.Content.ReadAsStringAsync();

                    var elriliaObj = Newtonsoft.Json.JsonConvert.DeserializeObject<ElriliaResponse>(elriliaResponseContent);
                    // The shown message is the text after the first colon of the first error, e.g.
                    // "E12:Wrong password" gives "Wrong password". Text after a second colon is
                    // dropped.
                    var messageArray = elriliaObj?.Errors?.FirstOrDefault()?.Split(':');
                    // If the first error has no colon, it is shown whole. If the body deserializes
                    // to null, or Errors is null or empty, messageArray is null and the
                    // NotValidCurrent resource string is used.
                    ErrorMessageCurrentPassword = messageArray?.Length > 1 ? messageArray[1] : (messageArray?[0] ?? _resourceManager.GetString("SubmitPwd_Error_NotValidCurrent"));
                }
            }
            else
            {
                // The user record is fetched before authenticating. On failure its RetryCount and
                // LockoutWaitTimeMinutes fill the counters, not values from the failed response.
                try
                {
                    BrivodorUser response = await _authService.GetBrivodorUserByUserReferenceAsync(cancelToken, userReference);
                    AuthenticateRequest request = new AuthenticateRequest()
                    {
                        UserId = userID,
                        UserReference = userReference,
                        Password = _currentpassword
                    };
                    // The password request is wrapped with the user reference before it is
                    // executed.
                    var securedRequest = _authService.SetSecurePackageAsync(cancelToken, request, userReference);
                    // The wrapped request and cancelToken go to ExecuteAuthenticateRequestAsync,
                    // and success is judged by the status code alone.
                    var errorResponse = await _authService.ExecuteAuthenticateRequestAsync(securedRequest, cancelToken);

                    if (errorResponse.HttpResponseMessage.IsSuccessStatusCode)
                    {
                        isValid = true;
                        currentRetryCounter = 0;
                        remainLockoutTime = 0;
                    }
                    else
                    {
                        currentRetryCounter = response.RetryCount;
                        remainLockoutTime = response.LockoutWaitTimeMinutes;

                        // Same split rule as the other route: the message after the first colon is
                        // shown, and both error flags are raised.
                        var json = JsonConvert.DeserializeObject<ExceptionResponse>(errorResponse.HttpResponseMessage.Content.ReadAsStringAsync().Result);
                        // Example: a Message of "E7:Password incorrect" gives "Password incorrect"
                        // as the shown text.
                        var messageArray = json.Message.Split(':');
                        var message = messageArray[1];

                        ErrorMessageCurrentPassword = message;

                        // Raising both flags marks the field as in error; OnCurrentPasswordFocused
                        // and the icon toggle clear them again.
                        IsValidCurrentPassword = true;
                        IsCurrentPassword = true;
                    }
                }
                catch (Exception ex)
                {
                    await _dialogService.DisplayAlertAsync(_resourceManager.GetString("ConnectionError_Caption"), _resourceManager.GetString("Error_Connection"), _resourceManager.GetString("OkButton_Text"));

                }
            }

            // Both routes meet here. A verified current password clears the error; a refused one
            // that leaves the user locked out ends the session with the logged-in flag set.
            if (isValid)
            {
                // Only the flag is cleared; message text from an earlier failure stays in
                // ErrorMessageCurrentPassword.
                IsCurrentPassword = false;
            }
            else if (remainLockoutTime > 0)
            {
                // A refused password with no lockout time left falls through both branches, and
                // the error set by the route above stays in place.
                await TerminateUserSession(AppConstants.Logout, isLoggedIn:true);
            }

        }
        /// <summary>
        /// Signs the user out once the current password's check locks the user out. Only AppConstants.Logout is
        /// handled; any other action falls through the switch and does nothing.
        /// </summary>
        private async Task TerminateUserSession(string action,bool isLoggedIn = false, string navigation = "")
        {
            // A default CancellationToken can never be cancelled, so the logout calls below are
            // not stopped by any token set earlier through CancelToken.
            cancelToken = new CancellationToken();
            
            bool flag;
            switch (action)
            {
                case AppConstants.Logout:

                    // The request is built before _preferencesService.Clear() below because it
                    // reads the session, refresh and CAS session tokens from preferences. Moving
                    // the clear earlier would send empty tokens.
                    LogoutRequest logoutRequest = new LogoutRequest
                    {
                        DeviceToken = Preferences.Get(AppConstants.DeviceId, string.Empty),
                        IsLoggedInLogout = isLoggedIn,
                        Action = action,
                        SessionToken = _preferencesService.GetString(AppConstants.SessionToken, string.Empty),
                        RefreshToken = _preferencesService.GetString(AppConstants.RefreshToken, string.Empty),
                        UserIdentifier = SecurePreferenceHelper.GetEncryptedUserId(),
                        TriggeredBy = AppConstants.MobileApp,
                        SessionId = _preferencesService.GetString(AppConstants.CasSessionId, string.Empty)
                    };


                    // Hides an indicator that is already showing, so only one loading dialog is on
                    // screen before the new one is shown.
                    flag = _loadingService.IsLoading;
                    if (flag)
                    {
                        _loadingService.HideLoadingIndicator();
                    }
                    // The indicator stays up from here until the awaited cache clear finishes,
                    // covering the logout calls and the preference wipe.
                    await _loadingService.ShowLoadingIndicatorAsync(AppResources.ProgressDialogMessage);

                    // Both logout calls are discarded rather than awaited. Local sign-out and
                    // navigation go ahead whatever the services return, and their failures are not
                    // observed here.
                    _ = _authService.LogoutUserAsync(logoutRequest, cancelToken);
                    // The same LogoutRequest goes to the second authentication service, which is
                    // called without a cancellation token.
                    _ = _elriliaAuthenticationService.LogoutUserAsync(logoutRequest);
                    // The global CAS logout runs only when the stored IsLoggedInUsingSTS value
                    // equals AppConstants.Success.
                    if (_preferencesService.GetString(AppConstants.IsLoggedInUsingSTS, string.Empty) == AppConstants.Success)
                    {
                        _authService.CASGlobalLogout();
                    }


                    // Removes every stored preference, including the tokens read above, and drops
                    // the in-memory authentication. Nothing session-related survives past this
                    // point.
                    _preferencesService.Clear();
                    _sessionManagerService.ElriliaAuthentication = null;

                    // Clearing the update text and the awaited cache both happen while the loading
                    // indicator is still shown.
                    _notifyToUpdateService.ClearForText();
                    await _userService.ClearCache();

                    // The indicator is hidden before navigation, so it is not left over the logout
                    // page.
                    await _loadingService.HideLoadingIndicatorAsync();

                    // Shell is UI state, so the flow direction and navigation run on the main
                    // thread. The direction is set before OpenLogOutAsync so the logout page opens
                    // with the reversed or normal layout.
                    await Device.InvokeOnMainThreadAsync(async () =>
                    {
                        // IsReversed picks RightToLeft; otherwise the layout is LeftToRight.
                        if (!_applicationProperties.IsReversed)
                        {
                            Shell.Current.FlowDirection = FlowDirection.LeftToRight;
                        }
                        else
                        {
                            Shell.Current.FlowDirection = FlowDirection.RightToLeft;
                        }
                        // Navigation is awaited inside the main-thread call, so
                        // TerminateUserSession returns only after OpenLogOutAsync completes.
                        await _navigationService.OpenLogOutAsync();
                    });
                   break;
            }

        }


        /// <summary>
        /// Focusing the new password field hides any error until the field is validated again on
        /// unfocus.
        /// </summary>
        private void OnNewPasswordFocused()
        {
            IsNewTogglePassword = false;
            IsValidNewPassword=false;
        }

        /// <summary>
        /// Toggling the icon clears the stored incorrect-password marker; TryRemove's result is
        /// ignored.
        /// </summary>
        private void OnCurrentPasswordRightIconToggled(object obj)
        {
            // The toggle marks the current field as focused and clears the IsValidCurrentPassword
            // error marker that a refused server check raises.
            IsCurrentPwdFocused = true;
            IsValidCurrentPassword = false;
            _ = _preferencesService.TryRemove(AppConstants.IsIncorrectPassword);
        }

        /// <summary>
        /// Focusing the field clears its error state and message so the user starts with a clean
        /// field.
        /// </summary>
        private void OnCurrentPasswordFocused()
        {
            IsCurrentPassword = false;
            ErrorMessageCurrentPassword = string.Empty;
            IsValidCurrentPassword = false;
        }
    }
}
