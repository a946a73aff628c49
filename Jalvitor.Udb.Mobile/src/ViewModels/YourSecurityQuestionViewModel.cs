/*
 * View model for a security question step in an account recovery flow. OnNavigating reads three
 * Guids from the navigation parameter and then loads the question text, either from a stored
 * response parameter or by asking the security service with tokens taken from a stored OTP
 * parameter; a failed load sends the user to sign-in. Typing fires ChangeTextCommand, which
 * enables Continue once the answer is non-empty. ContinueAsync sends the answer with the current
 * request token and either moves on through GoToOTPViewAsync or shows an alert banner whose button
 * runs Continue again. The token fields are overwritten whenever a response arrives, so each later
 * call carries the newest tokens.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Views;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{

    public sealed partial class YourSecurityQuestionViewModel : BaseViewModel
    {//NOSONAR
        #region properties

        private string _securityQuestion;
        /// <summary>
        /// Item1 of the navigation tuple, copied into the parameter object that ContinueAsync
        /// builds.
        /// </summary>
        private Guid _token;
        /// <summary>
        /// Starts as Item2 of the navigation tuple and is replaced by the token from the response
        /// that loads the question; ValidateAnswerAsync sends it with the answer.
        /// </summary>
        private Guid _userSecurityQuestionRequestToken;
        /// <summary>
        /// Starts as Item3 of the navigation tuple and is replaced by the ResetPasswordRequestToken
        /// of the loading response.
        /// </summary>
        private Guid _unlockAccountRequestToken;
        private bool _continueEnable;
        private string _answerSecurityQuestion;
        private bool _answerIsValid;
        private bool _hideInputError;
        private string _errorAnswerQuestion;
        private Financial.Portal.Api.Core.Domain.AnswerViewModel _answerViewModel;
        private readonly INavigationService _navigationService;
        private readonly ISecurityService _securityService;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;
        private readonly IDialogService _dialogService;
        private readonly IPhoneDialerService _phoneDialerService;
        private OTPViewParam OTPViewParam;

        public bool ContinueEnable
        {
            set
            {
                _continueEnable = value;
                OnPropertyChanged();
            }
        }

        public string SecurityQuestion
        {
            get => _securityQuestion;
            set
            {
                _securityQuestion = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Setting the answer does not change ContinueEnable by itself; the view must also execute
        /// ChangeTextCommand so that the button state follows the text.
        /// </summary>
        public string AnswerSecurityQuestion
        {
            set
            {
                _answerSecurityQuestion = value;
                OnPropertyChanged();
            }
        }

        public bool AnswerIsValid
        {
            set
            {
                _answerIsValid = value;
                OnPropertyChanged();
            }
        }

        public string ErrorAnswerQuestion
        {
            set
            {
                _errorAnswerQuestion = value;
                OnPropertyChanged();
            }
        }

        public bool HideInputError
        {
            set
            {
                _hideInputError = value;
                OnPropertyChanged();
            }
        }

        public ICommand ContinueCommand { set; get; }

        public ICommand GoToLoginCommand { set; get; }

        public ICommand ChangeTextCommand { set; get; }

        #endregion

        #region constructores

        /// <summary>
        /// Each dependency is stored here except the main thread service; the commands are created
        /// later in InitializeCommands.
        /// </summary>
        public YourSecurityQuestionViewModel(
            INavigationService navigationService,
            ISecurityService securityService,
            ILoadingService loadingService,
            IErrorService errorService,
            IDialogService dialogService,
            IPhoneDialerService phoneDialerService,
            IMainThreadService mainThreadService)
        {
            this._navigationService = navigationService;
            this._securityService = securityService;
            this._loadingService = loadingService;
            this._errorService = errorService;
            this._dialogService = dialogService;
            this._phoneDialerService = phoneDialerService;
        }

        #endregion

        #region methods

        /// <summary>
        /// The dialog loading stays visible on the success path while GoToOTPViewAsync runs; only
        /// the failure path hides it here.
        /// </summary>
        public async Task ContinueAsync()
        {
            await this._dialogService.ShowDialogLoadingAsync();

            var param = new YourSecurityQuestionParam()
            {
                SecurityQuestion = _securityQuestion,
                AnswerSecurityQuestion = _answerSecurityQuestion,
                Token = _token,
                UserSecurityQuestionRequestToken = _userSecurityQuestionRequestToken,
                UnlockAccountRequestToken = _unlockAccountRequestToken
            };

            // An exception during validation is turned into false, so a failed service call shows
            // the same incorrect-answer banner as a wrong answer.
            var isValid = await ValidateAnswerAsync();

            if (isValid)
            {
                await GoToOTPViewAsync();
            }
            else
            {
                await _dialogService.HideDialogLoadingAsync();
                // The error text has to be set before ContinueValidateAsync runs, because that
                // method copies the backing field into the banner message.
                ErrorAnswerQuestion = BanckingSorry.AnswerIncorrectMessageError;
                await ContinueValidateAsync();
            }
        }

        /// <summary>
        /// Builds a main-type banner whose action button runs ContinueCommand again, which retries
        /// with whatever answer is current at that time.
        /// </summary>
        private async Task ContinueValidateAsync()
        {
            AlertBannerData alertBannerData = new AlertBannerData
            {
                AlertBannerModule = AlertBannerModules.AlertModule,
                Type = ErrorType.Main,
                ErrorMessage = _errorAnswerQuestion,
                ErrorActionCommand = ContinueCommand,
                ErrorClosedCommand = null,
                ErrorActionTextButton = GlobalContinueLabel,
                ContinueLabel = null,
                SuccessLabel = null,
                ForgotUsernameErrorCommand = null
            };
            // Existing subscribers are cleared before this handler is added, so handlers left from
            // earlier failed attempts do not also run when the banner button is pressed.
            await MessagingCenter.Instance.RemoveAllSubscriber();
            MessagingCenter.Instance.Subscribe<object, AlertBannerAction>(this, "AlertBannerAction", (s, action) =>
            {
                // Only the action button is handled. The banner data passed to Execute is ignored,
                // because ContinueCommand's lambda takes no argument.
                switch (action)
                {
                    case AlertBannerAction.ActionButton:
                        {
                            ContinueCommand.Execute(alertBannerData);
                            break;
                        }
                }
            });
            // ChangeAlertBanner waits about 1.2 seconds (1 s plus 200 ms) before it returns, so
            // the loading dialog stays up until the banner is set.
            await ChangeAlertBanner(alertBannerData);
            await _dialogService.HideDialogLoadingAsync();
        }

        /// <summary>
        /// Returns the Result flag of the service response, or false if the call throws, in which
        /// case the dialog loading is hidden here.
        /// </summary>
        private async Task<bool> ValidateAnswerAsync()
        {
            try
            {
                _answerViewModel = new Financial.Portal.Api.Core.Domain.AnswerViewModel()
                {
                    UserSecurityQuestionRequestToken = _userSecurityQuestionRequestToken,
                    Answer = _answerSecurityQuestion,
                };

                var result = await _securityService.ValidateAndUsersSecurityQuestionWithRequestToken(_answerViewModel);

                return result.Result;
            }
            catch (Exception)
            {
                await _dialogService.HideDialogLoadingAsync();
                return false;
            }
        }

        private void ChangeTextAsync()
        {
            // IsNullOrEmpty treats an answer of three spaces as non-empty, so text made only of
            // whitespace still enables Continue.
            ContinueEnable = !string.IsNullOrEmpty(_answerSecurityQuestion);
        }

        public override void InitializeCommands()
        {
            this.ContinueCommand = new Command(async () => await ContinueAsync());
            this.GoToLoginCommand = new Command(async () => await this._navigationService.GoBackToRootAsync());
            this.ChangeTextCommand = new Command(ChangeTextAsync);
        }

        /// <summary>
        /// The parameter must be a boxed (Guid, Guid, Guid) tuple. Any other type throws
        /// InvalidCastException at the first unboxing cast, and null throws NullReferenceException,
        /// both before the loading indicator is shown.
        /// </summary>
        public async override void OnNavigating<TParam>(TParam parameter)
        {
            _token = (((Guid, Guid, Guid))(object)parameter!).Item1;

            await _loadingService.ShowLoadingAsync();

            _userSecurityQuestionRequestToken = (((Guid, Guid, Guid))(object)parameter!).Item2;
            _unlockAccountRequestToken = (((Guid, Guid, Guid))(object)parameter!).Item3;

            // First source of the question: a stored SecurityQuestionResponseViewModel under a key
            // made of two constants joined by a dot.
            var exist = TryGetParameter($"{Core.Resources.Constants.User.SecurityQuestionConstant}.{Core.Resources.Constants.User.SecurityQuestionLabelConstant}", out Financial.Portal.Api.Core.Domain.SecurityQuestionResponseViewModel main);

            if (exist)
            {
                var response = main;

                if (response.isSuccess)
                {
                    // GetValueOrDefault gives the default Guid when the response has no token,
                    // instead of throwing.
                    _userSecurityQuestionRequestToken = response.UserSecurityQuestionRequestToken.GetValueOrDefault();

                    _unlockAccountRequestToken = response.ResetPasswordRequestToken.GetValueOrDefault();

                    SecurityQuestion = response.SecurityQuestion.Title;

                    // The loading indicator is hidden only when the question loads; the failure
                    // branch navigates away instead.
                    await _loadingService.HideLoadingAsync();
                }
                else
                {
                    // The route starts with ///, the Shell form for an absolute route, so sign-in
                    // is reached as a root page with no transition.
                    await this._navigationService.GoToAsync($"///{Core.Resources.Pages.Login.SignIn}", true, TransitionType.None);
                }
            }
            else
            {
                // Second source: only the presence of the OTP view parameter is checked, and its
                // value goes to a local variable that shadows the field of the same name.
                var exist2 = TryGetParameter($"{Core.Resources.Constants.User.OTPFlowConstant}.{Core.Resources.Constants.User.OTPViewParamConstant}", out OTPViewParam OTPViewParam);

                // After navigating to sign-in, execution stops here instead of reading
                // OTPParam2 below.
                if (!exist2)
                {
                    await this._navigationService.GoToAsync($"///{Core.Resources.Pages.Login.SignIn}", true, TransitionType.None);
                    isNavigating = false;
                    return;
                }

                // The tokens for the question request come from the stored OTP parameter and
                // replace the Item2 and Item3 values taken from the tuple.
                var OTPParam = TryGetParameter($"{Core.Resources.Constants.User.OTPFlowConstant}.{Core.Resources.Constants.User.OTPParamConstant}", out OTPParam2 OTPParam2);
                
                _unlockAccountRequestToken = OTPParam2.OTP.RequestToken!.GetValueOrDefault();

                _userSecurityQuestionRequestToken = OTPParam2.OTP.UserSecurityQuestionRequestToken!.GetValueOrDefault();

                // The request sends both current tokens, and a successful response supplies fresh
                // tokens that replace them for the later answer validation.
                var response1 = await _securityService.GetSecurityQuestionAndRequestOTP(new Financial.Portal.Api.Core.Domain.GenericGuidRequestViewModel()
                {
                    UserSecurityQuestionRequestToken = _userSecurityQuestionRequestToken,
                    ResetPasswordRequestToken = _unlockAccountRequestToken
                });

                if (response1.isSuccess)
                {
                    _userSecurityQuestionRequestToken = response1.UserSecurityQuestionRequestToken.GetValueOrDefault();

                    _unlockAccountRequestToken = response1.ResetPasswordRequestToken.GetValueOrDefault();

                    SecurityQuestion = response1.SecurityQuestion.Title;

                    await _loadingService.HideLoadingAsync();
                }
                else
                {
                    await this._navigationService.GoToAsync($"///{Core.Resources.Pages.Login.SignIn}", true, TransitionType.None);
                }
            }


            // Reached after both the success and the sign-in branches above, so isNavigating is
            // cleared on every path that does not throw.
            isNavigating = false;
        }


        /// <summary>
        /// nameof gives the parameter name, so the notification is raised for "alertBannerData". A
        /// null banner raises only that notification; otherwise the banner is reset for its type
        /// after 1 s and set 200 ms later.
        /// </summary>
        private async Task ChangeAlertBanner(AlertBannerData alertBannerData)
        {
            OnPropertyChanged(nameof(alertBannerData));
            if (alertBannerData != null)
            {
                await Task.Delay(TimeSpan.FromSeconds(1));

                calledRemove = false;
                ResetBannerEvent(true, alertBannerData.Type);

                await Task.Delay(TimeSpan.FromMilliseconds(200));

                SetBannerEvent(true, true);
            }
        }

        #endregion
    }
}
