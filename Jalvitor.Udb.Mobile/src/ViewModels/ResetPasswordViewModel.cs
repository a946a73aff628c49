/*
 * Backs a reset-password screen where the user types a new password and its confirmation. Each
 * change re-runs ValidatePassword, which sets five rule flags through DataValidationHelpers,
 * drives five rule rows through paired visibility and colour properties, and decides whether
 * ContinueCommand may proceed. The Password setter then counts the met rules into ProgressValue,
 * which picks the progress bar colour through main-thread callbacks. OnNavigating stores the
 * username and three request tokens, and the continue command later sends them with the typed
 * password to ISecurityService.SetPassword. Initialize disables continue, resets the progress bar
 * and runs a first validation while no text has been entered.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Authentication;
using Jalvitor.Udb.Models.Profile;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Essentials;
using Xamarin.Forms;
using Constants = Jalvitor.Udb.Models.Constants;
using UdbUser = Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbUser;
using Device = Xamarin.Forms.Device;
using Jalvitor.Udb.Mobile.Core.Resources.Strings;
using static Xamarin.Forms.Color;
using Jalvitor.Udb.Mobile.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class ResetPasswordViewModel : BaseViewModel
    {
        private string _password;
        private string _passwordConfirm;
        private bool _continueEnable;
        private bool _isPasswordMatch;
        private bool _isPasswordValid;
        /// <summary>
        /// OnNavigating fills this token, the two request tokens and the username below, and the
        /// continue command reads them only when the password is submitted.
        /// </summary>
        private Guid _token;
        private Guid _userSecurityQuestionRequestToken;
        private Guid _unlockAccountRequestToken;
        private string _username;
        private string _errorPasswordMessage;
        private string _oldPasswordMessage;
        private Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser _memberDetails;
        private bool _isVisible1;
        private bool _isCrossVisible1;
        private bool _isVisible2;
        private bool _isCrossVisible2;
        private bool _isVisible3;
        private bool _isCrossVisible3;
        private bool _isVisible4;
        private bool _isCrossVisible4;
        private bool _isVisible5;
        private bool _isCrossVisible5;
        /// <summary>
        /// Number of rules met, from 0 to 5, as written by the Password setter.
        /// </summary>
        private int _progressValue;
        private bool _isTextVisible;
        /// <summary>
        /// Results of the last ValidatePassword run. The Password setter sums them into
        /// ProgressValue straight after that run, so at that point they describe the current
        /// _password.
        /// </summary>
        private bool has_lowercase;
        private bool has_uppercase;
        private bool has_symbol;
        private bool has_number;
        private bool has_length;
        private int _checkercounter;
        /// <summary>
        /// These work as latches: ValidatePassword sets one of them to true whenever a rule row
        /// falls to its else branch, and this class only ever sets them to true. Once any of them
        /// is true, every rule row takes its else branch on later runs.
        /// </summary>
        public bool _isSymbolDeleted;
        public bool _isLcDeleted;
        public bool _isUcDeleted;
        public bool _isNumberDeleted;
        public bool _isLenDeleted;
        /// <summary>
        /// Backing value for ProgressBarVisibility, compared on each set so that repeated
        /// assignments of the same value raise no notification.
        /// </summary>
        bool _progressBarvisibility;

        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly ISecurityService _securityService;
        private readonly IErrorService _errorService;
        private readonly IPreferencesService _preferencesService;
        private readonly ISessionManagerService _sessionManagerService;
        private readonly ICacheService _cacheService;
        private ICommand _continueCommand;
        private ICommand _goToLoginCommand;

        /// <summary>
        /// Stores the flag that ContinueCommand checks. ValidatePassword sets it true only when the
        /// password is non-null, equals the confirmation and meets all five rules.
        /// </summary>
        public bool ContinueEnable
        {
            set
            {
                _continueEnable = value;
                RaisePropertyChanged(nameof(ContinueEnable));
            }
        }

        /// <summary>
        /// Raises a change notification only and does not keep the assigned colour in this class.
        /// NewColor1 to NewColor5 work the same way.
        /// </summary>
        public Color ProgressBarColor
        {
            set
            {
                RaisePropertyChanged(nameof(ProgressBarColor));
            }
        }

        /// <summary>
        /// Each threshold block queues its own colour and visibility update on the main thread, and
        /// from 2 upward the blocks add up because they test with &gt;=. With value 5 the blocks
        /// for &gt;=2, &gt;=3 and &gt;=4 queue #DB3E00 and the &gt;=5 block then queues #57B660, so
        /// the last queued colour is #57B660. Any value from 0 to 4 ends on #DB3E00, and every
        /// value from 0 up also queues ProgressBarVisibility = true.
        /// </summary>
        public int ProgressValue
        {
            set
            {
                _progressValue = value;
                RaisePropertyChanged(nameof(ProgressValue));
                if (value == 0)
                {
                    Device.BeginInvokeOnMainThread(() => ProgressBarColor = FromHex("#DB3E00"));
                    Device.BeginInvokeOnMainThread(() => ProgressBarVisibility = true);
                }
                if (value == 1)
                {
                    Device.BeginInvokeOnMainThread(() => ProgressBarColor = FromHex("#DB3E00"));
                    Device.BeginInvokeOnMainThread(() => ProgressBarVisibility = true);
                }
                if (value >= 2)
                {
                    Device.BeginInvokeOnMainThread(() => ProgressBarColor = FromHex("#DB3E00"));
                    Device.BeginInvokeOnMainThread(() => ProgressBarVisibility = true);
                }
                if (value >= 3)
                {
                    Device.BeginInvokeOnMainThread(() => ProgressBarColor = FromHex("#DB3E00"));
                    Device.BeginInvokeOnMainThread(() => ProgressBarVisibility = true);
                }
                if (value >= 4)
                {
                    Device.BeginInvokeOnMainThread(() => ProgressBarColor = FromHex("#DB3E00"));
                    Device.BeginInvokeOnMainThread(() => ProgressBarVisibility = true);
                }
                if (value >= 5)
                {
                    Device.BeginInvokeOnMainThread(() => ProgressBarColor = FromHex("#57B660"));
                    Device.BeginInvokeOnMainThread(() => ProgressBarVisibility = true);
                }
            }
        }

        public bool ProgressBarVisibility
        {
            set
            {
                // A change to false is announced through a main-thread callback, while a change to
                // true is announced at once on the calling thread.
                if (_progressBarvisibility != value)
                {
                    _progressBarvisibility = value;
                    if (value == false)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            RaisePropertyChanged(nameof(ProgressBarVisibility));
                        });
                    }
                    else RaisePropertyChanged(nameof(ProgressBarVisibility));
                }

            }
        }

        /// <summary>
        /// SetVisibilityN and CrossVisibilityN form one pair for each rule row, and
        /// ValidatePassword always gives the two opposite values.
        /// </summary>
        public bool SetVisibility1
        {
            set
            {
                _isVisible1 = value;
                RaisePropertyChanged(nameof(SetVisibility1));
            }
        }

        public bool CrossVisibility1
        {
            set
            {
                _isCrossVisible1 = value;
                RaisePropertyChanged(nameof(CrossVisibility1));
            }
        }

        public Color NewColor1
        {
            set
            {
                RaisePropertyChanged(nameof(NewColor1));
            }
        }

        public bool SetVisibility2
        {
            set
            {
                _isVisible2 = value;
                RaisePropertyChanged(nameof(SetVisibility2));
            }
        }

        public bool CrossVisibility2
        {
            set
            {
                _isCrossVisible2 = value;
                RaisePropertyChanged(nameof(CrossVisibility2));
            }
        }

        public Color NewColor2
        {
            set
            {
                RaisePropertyChanged(nameof(NewColor2));
            }
        }

        public bool SetVisibility3
        {
            set
            {
                _isVisible3 = value;
                RaisePropertyChanged(nameof(SetVisibility3));
            }
        }

        public bool SetTextVisibility
        {
            set
            {
                _isTextVisible = value;
                RaisePropertyChanged(nameof(SetTextVisibility));
            }
        }

        public bool CrossVisibility3
        {
            set
            {
                _isCrossVisible3 = value;
                RaisePropertyChanged(nameof(CrossVisibility3));
            }
        }

        public Color NewColor3
        {
            set
            {
                RaisePropertyChanged(nameof(NewColor3));
            }
        }

        public bool SetVisibility4
        {
            set
            {
                _isVisible4 = value;
                RaisePropertyChanged(nameof(SetVisibility4));
            }
        }

        public bool CrossVisibility4
        {
            set
            {
                _isCrossVisible4 = value;
                RaisePropertyChanged(nameof(CrossVisibility4));
            }
        }

        public Color NewColor4
        {
            set
            {
                RaisePropertyChanged(nameof(NewColor4));
            }
        }

        public bool SetVisibility5
        {
            set
            {
                _isVisible5 = value;
                RaisePropertyChanged(nameof(SetVisibility5));
            }
        }

        public bool CrossVisibility5
        {
            set
            {
                _isCrossVisible5 = value;
                RaisePropertyChanged(nameof(CrossVisibility5));
            }
        }

        public Color NewColor5
        {
            set
            {
                RaisePropertyChanged(nameof(NewColor5));
            }
        }

        public string Password
        {
            set
            {
                // The setter acts only on a real change, so rebinding the same text neither
                // re-runs validation nor queues progress updates again.
                if (_password != value)
                {
                    _password = value;

                    // Clears the backing field directly instead of going through
                    // ErrorPasswordMessage, so the only notification for the message is the
                    // explicit raise below.
                    _errorPasswordMessage = string.Empty;

                    // This must run before the ProgressValue sum, because the sum reads the has_*
                    // flags that this call refreshes.
                    ValidatePassword();
                    RaisePropertyChanged(nameof(Password));
                    RaisePropertyChanged(nameof(ArePasswordsMatching));
                    RaisePropertyChanged(nameof(IsPasswordValid));
                    RaisePropertyChanged(nameof(ErrorPasswordMessage));
                    // Example: a password that meets the lowercase, uppercase and number rules but
                    // not the symbol or length rules gives 1+1+0+1+0 = 3.
                    ProgressValue = (has_lowercase ? 1 : 0) + (has_uppercase ? 1 : 0) + (has_symbol ? 1 : 0)
                        + (has_number ? 1 : 0) + (has_length ? 1 : 0);
                }
            }
        }

        public string PasswordConfirm
        {
            set
            {
                // Validation runs again because ContinueEnable compares the two texts. The rule
                // flags depend only on _password, so ProgressValue is announced again but not
                // recomputed.
                if (_passwordConfirm != value)
                {
                    _passwordConfirm = value;

                    _errorPasswordMessage = string.Empty;

                    ValidatePassword();
                    RaisePropertyChanged(nameof(PasswordConfirm));
                    RaisePropertyChanged(nameof(ArePasswordsMatching));
                    RaisePropertyChanged(nameof(IsPasswordValid));
                    RaisePropertyChanged(nameof(ErrorPasswordMessage));
                    RaisePropertyChanged(nameof(ProgressValue));
                }
            }
        }

        public bool ArePasswordsMatching
        {
            set
            {
                _isPasswordMatch = value;
                RaisePropertyChanged(nameof(ArePasswordsMatching));
            }
        }

        public bool IsPasswordValid
        {
            set
            {
                _isPasswordValid = value;
                RaisePropertyChanged(nameof(IsPasswordValid));
            }
        }

        public string ErrorPasswordMessage
        {
            set
            {
                // Raises the notification only when the text actually changes, as
                // OldPasswordMessage does below.
                if (_errorPasswordMessage != value)
                {
                    _errorPasswordMessage = value;

                    RaisePropertyChanged(nameof(ErrorPasswordMessage));
                }
            }
        }

        public string OldPasswordMessage
        {
            set
            {
                if (_oldPasswordMessage != value)
                {
                    _oldPasswordMessage = value;

                    RaisePropertyChanged(nameof(OldPasswordMessage));
                }
            }
        }

        /// <summary>
        /// Both commands are assigned in InitializeCommands and stay null until it runs.
        /// </summary>
        public ICommand ContinueCommand { get => _continueCommand; set => _continueCommand = value; }

        public ICommand GoToLoginCommand { get => _goToLoginCommand; set => _goToLoginCommand = value; }

        /// <summary>
        /// Works out the five rule flags from _password and then updates each rule's tick, cross
        /// and colour. Only _password is tested against the rules; the confirmation text is compared
        /// with it only to enable continue.
        /// </summary>
        public void ValidatePassword()
        {
            has_lowercase = DataValidationHelpers.ValidatePasswordLowercase(_password);
            has_uppercase = DataValidationHelpers.ValidatePasswordUppercase(_password);
            has_symbol = DataValidationHelpers.ValidatePasswordSymbol(_password);
            has_number = DataValidationHelpers.ValidatePasswordNumber(_password);
            has_length = DataValidationHelpers.ValidatePasswordLength(_password);
            // The null check comes first, so a null _password disables continue even when the
            // confirmation is null too.
            ContinueEnable = _password != null && _password == _passwordConfirm && has_lowercase && has_uppercase
                && has_symbol && has_number && has_length;

            try
            {
                // If either text is still null, all five rows go to SetVisibility on,
                // CrossVisibility off and colour #7B8294. The method then returns before the
                // latching flags are touched; Initialize produces this state.
                if (_password == null || _passwordConfirm == null)
                {
                    SetVisibility1 = true;
                    CrossVisibility1 = false;
                    NewColor1 = FromHex("#7B8294");

                    SetVisibility2 = true;
                    CrossVisibility2 = false;
                    NewColor2 = FromHex("#7B8294");

                    SetVisibility3 = true;
                    CrossVisibility3 = false;
                    NewColor3 = FromHex("#7B8294");

                    SetVisibility4 = true;
                    CrossVisibility4 = false;
                    NewColor4 = FromHex("#7B8294");

                    SetVisibility5 = true;
                    CrossVisibility5 = false;
                    NewColor5 = FromHex("#7B8294");

                    return;
                }

                // A row shows CrossVisibility with #44AE4F only when its rule is unmet and none of
                // the five latching flags is set. Trace: on the first run with both texts
                // non-null, suppose the lowercase rule is met. This test then fails, the else
                // branch sets _isSymbolDeleted, and each later row takes its else branch and sets
                // its own flag. All five flags end true, and every row stays on #7B8294 from then
                // on.
                if (has_lowercase == false && _isSymbolDeleted == false && _isLcDeleted == false && _isUcDeleted == false && _isNumberDeleted == false && _isLenDeleted == false)
                {
                    SetVisibility1 = false;
                    CrossVisibility1 = true;
                    NewColor1 = FromHex("#44AE4F");
                }
                else
                {
                    SetVisibility1 = true;
                    CrossVisibility1 = false;
                    NewColor1 = FromHex("#7B8294");
                    _isSymbolDeleted = true;
                }

                // This is the same test against has_uppercase. If the first row has already set a
                // flag in this run, it falls to the else branch whatever has_uppercase is.
                if (has_uppercase == false && _isSymbolDeleted == false && _isLcDeleted == false && _isUcDeleted == false && _isNumberDeleted == false && _isLenDeleted == false)

                {
                    SetVisibility2 = false;
                    CrossVisibility2 = true;
                    NewColor2 = FromHex("#44AE4F");
                }
                else
                {
                    SetVisibility2 = true;
                    CrossVisibility2 = false;
                    NewColor2 = FromHex("#7B8294");
                    _isLcDeleted = true;
                }

                if (has_symbol == false && _isSymbolDeleted == false && _isLcDeleted == false && _isUcDeleted == false && _isNumberDeleted == false && _isLenDeleted == false)
                {
                    SetVisibility3 = false;
                    CrossVisibility3 = true;
                    NewColor3 = FromHex("#44AE4F");
                }
                else
                {
                    SetVisibility3 = true;
                    CrossVisibility3 = false;
                    NewColor3 = FromHex("#7B8294");
                    _isUcDeleted = true;
                }

                if (has_number == false && _isSymbolDeleted == false && _isLcDeleted == false && _isUcDeleted == false && _isNumberDeleted == false && _isLenDeleted == false)
                {
                    SetVisibility4 = false;
                    CrossVisibility4 = true;
                    NewColor4 = FromHex("#44AE4F");
                }
                else
                {
                    SetVisibility4 = true;
                    CrossVisibility4 = false;
                    NewColor4 = FromHex("#7B8294");
                    _isNumberDeleted = true;
                }

                // The length row comes last, so the flag it sets affects the other rows only on
                // later runs, not in this one.
                if (has_length == false && _isSymbolDeleted == false && _isLcDeleted == false && _isUcDeleted == false && _isNumberDeleted == false && _isLenDeleted == false)
                {
                    SetVisibility5 = false;
                    CrossVisibility5 = true;
                    NewColor5 = FromHex("#44AE4F");
                }
                else
                {
                    SetVisibility5 = true;
                    CrossVisibility5 = false;
                    NewColor5 = FromHex("#7B8294");
                    _isLenDeleted = true;
                }
            }
            catch (Exception ex)
            {
                // Failures during the row updates are only logged. ContinueEnable was set before
                // the try, so it keeps the value computed above.
                Debug.WriteLine(ex.ToString());
            }
        }


        /// <summary>
        /// Only stores the services; the commands are created in InitializeCommands, not here.
        /// </summary>
        public ResetPasswordViewModel(INavigationService navigationService,
            ILoadingService loadingService,
            ISecurityService securityService,
            IErrorService errorService,
            ISessionManagerService sessionManagerService,
            IPreferencesService preferencesService,
            ICacheService cacheService)
        {
            _navigationService = navigationService;
            _loadingService = loadingService;
            _securityService = securityService;
            _errorService = errorService;
            _preferencesService = preferencesService;
            _sessionManagerService = sessionManagerService;
            _cacheService = cacheService;
        }

        public override void OnNavigating<TParam>(TParam parameter)
        {
            // SetupParameters is given the navigation parameter on this local route value, and the
            // four values below are read back from the same local.
            EPageRoute toPage = EPageRoute.ResetPasswordPage;

            toPage.SetupParameters(parameter);

            // nameof yields the literal text EmailOtp, so this line logs the property name, not
            // the token.
            Debug.WriteLine($"Parsing {nameof(toPage.EmailOtp)}");
            Debug.WriteLine($"Parsing route {toPage.Route}");

            _userSecurityQuestionRequestToken = toPage.UserSecurityQuestionRequestToken;
            _unlockAccountRequestToken = toPage.UnlockAccountRequestToken;
            // The route's EmailOtp becomes _token, which is sent later as the Token of the
            // set-password request.
            _token = toPage.EmailOtp;
            _username = toPage.Username;
        }

        public override void Initialize()
        {
            // Disables continue at once; ValidatePassword below also computes false while
            // _password is null.
            ContinueEnable = false;

            // ProgressValue = 0 itself queues a #DB3E00 colour and ProgressBarVisibility = true as
            // further callbacks.
            Device.BeginInvokeOnMainThread(() =>
            {
                ProgressValue = 0;
            });


            // The nesting matters: this outer callback runs before the ones ProgressValue = 0
            // queues, so the inner false assignment lands after them. With the main-thread queue
            // running callbacks in order, the bar ends hidden. Without the nesting, false would
            // run first and the later true would show the bar.
            Device.BeginInvokeOnMainThread(() =>
            {
                Device.BeginInvokeOnMainThread(() => ProgressBarVisibility = false);
            });

            // With both texts null this takes the early-return path and resets every rule row.
            ValidatePassword();
            
        }

        public override void InitializeCommands()
        {
            ContinueCommand = new Command(async () =>
            {
                Debug.WriteLine($"click on {nameof(ContinueCommand)}");

                // The Command is built without a CanExecute delegate, so the form's validity is
                // checked here when the command runs.
                if (!_continueEnable)
                {
                    return;
                }
                try
                {
                    _loadingService.Show();

                    // Task.Run unwraps the async local function, so this await ends only when
                    // SetPassword has completed. Any exception from SetPassword goes to the outer
                    // catch and skips the preference writes below. The returned user is not read.
                    await Task.Run(() => SetPasswordAsync());

                    // These preferences are written only after a successful SetPassword: the
                    // stored username preference is cleared and TokenHelpers records _username.
                    Preferences.Set(Constants.Lib.Shiny.UsernamePref, string.Empty);
                    TokenHelpers.SetLoginPreference(_username);

                    // This has its own try, so a failure reading the preference or showing the
                    // alert is only logged and is not reported as a failed reset.
                    try
                    {
                        if (Preferences.Get("YubikeyEnabled", false))
                        {
                            _navigationService.DisplayAlertMessage(Strings.yubikeyResetPswd, Strings.yubikeyResetPswd1, "Ok");
                        }
                    }
                    catch (Exception exDisable)
                    {
                        Debug.WriteLine($"Exception {nameof(exDisable)}: {exDisable.Message} {exDisable.InnerException}");
                        Debug.WriteLine($"{nameof(exDisable)} {exDisable.StackTrace}");
                    }
                }
                catch (Exception ex)
                {
                    // Failures from the request or the preference writes end here, with the
                    // exception's message placed after Strings.SORRY on a new line.
                    _errorService.HandleException(ex: ex, message: $"{Strings.SORRY} {Environment.NewLine} {ex.Message}");
                }
                finally
                {
                    // Runs on every path after Show, including failures, so the loading indicator
                    // is hidden again.
                    _loadingService.Hide();
                }
            });

            // This local function captures the instance, so it reads _password and the tokens as
            // they are when the command runs, not as they were when the commands were created.
            async Task<UdbUser> SetPasswordAsync()
            {
                // The form object only groups the values. Its properties are passed to SetPassword
                // one by one, with Context taken from ContextHelpers.GetAppContext().
                var setPasswordForm = new PasswordChangeViewModel
                {
                    Token = _token,
                    UserSecurityQuestionRequestToken = _userSecurityQuestionRequestToken,
                    UnlockAccountRequestToken = _unlockAccountRequestToken,
                    Username = _username,
                    Password = _password,
                    Context = ContextHelpers.GetAppContext()
                };

                var user = await _securityService
                    .SetPassword(
                        setPasswordForm.Username,
                        setPasswordForm.Token,
                        setPasswordForm.UserSecurityQuestionRequestToken,
                        setPasswordForm.UnlockAccountRequestToken,
                        setPasswordForm.Password,
                        setPasswordForm.Context);

                return user;
            }

            // The lambda is declared async but awaits nothing, so it runs synchronously.
            // Navigation errors go to the error service without a custom message.
            GoToLoginCommand = new Command(async () =>
            {
                Debug.WriteLine($"click on OnClickGoToLogin");
                try
                {
                    _navigationService.NavigateToPage(EPageRoute.LoginPage);
                }
                catch (Exception ex)
                {
                    _errorService.HandleException(ex: ex);
                }
            });

        }
        void SaveShowToast()
        {
        }

        public void ForgotMyDevice()
        {
        }
    }
}
