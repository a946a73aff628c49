/*
 * Drives the one-time-code step of sign-in. When navigation delivers a challenge token, it
 * rebuilds the pending sign-in for the last saved email, starts loading the cached user and
 * requests a code. RequestCodeAsync asks the back end for the code, either as an SSO challenge or
 * by the chosen delivery method. It keeps the response whose authentication token SubmitCodeAsync
 * later sends with the typed code. A validated code stores the new token in the shared user
 * manager, both client services and preferences before navigating home, while the forgot-password
 * and select-method commands hand the current state on to other pages through page factories.
 */
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Authentication;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.Core.StateCaches;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Factories.Pages.MoveMoney;
using Jalvitor.Udb.Mobile.Factories.Pages.RegisterCard;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.Models.MoveMoney;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Models.Transfers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Syncfusion.XForms.Buttons;
using System;
using System.Collections.ObjectModel;
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Net.Http;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The fields below carry state between the request, submit and navigation steps, so order
    /// matters: a code must be requested successfully before one can be submitted.
    /// </summary>
    public sealed class OTPViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _navigationService;
        private readonly ISecurityService _securityService;
        private readonly ILoadingService _loadingService;
        private readonly IDialogService _dialogService;
        private readonly IUdbManagerService _udbManagerService;
        private readonly IPreferencesService _preferencesService;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly IUdbTransferService _udbTransferService;
        private readonly ISessionSettings _sessionSettings;
        private readonly IAnalyticService _analyticService;
        private readonly ISessionManagerService _sessionManagerService;
        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;

        private string _otpSendText;
        private string _otpSendLabel;
        /// <summary>
        /// Sent both when requesting a code and when validating it; it changes only through the
        /// public property setter.
        /// </summary>
        private OtpDeliveryMethod _otpDeliveryMethod;
        private bool _submitEnabled;
        private bool _resendCodeEnabled;
        private string _otpCode;
        private bool _isValidCode;
        private string _errorMessage;
        /// <summary>
        /// Passed to the back end as it is, null included; for the session manager, null counts as
        /// not remembering the device.
        /// </summary>
        private bool? _rememberDevice;
        private string _oTPTitle;
        /// <summary>
        /// Pending sign-in: ApplyQueryAttributes fills it with the challenge token and saved
        /// username, and a successful submit replaces it with the validated result, so later
        /// resends use that result's session values.
        /// </summary>
        private UdbAuthenticationInfo _authResponse;
        /// <summary>
        /// Response of the last delivery-method request. SubmitCodeAsync needs its
        /// AuthenticationToken, so a submit made before a successful request throws inside the try
        /// and is only logged by the general catch.
        /// </summary>
        private UdbLoginOtpResponse _requestOtResponse;
        private readonly IErrorService _errorService;
        /// <summary>
        /// Last forgot-password parameter, rebuilt from whatever object the command received.
        /// </summary>
        private ForgotPasswordParam ForgotPasswordParam;
        private bool _showRememberDevice;

        /// <summary>
        /// Last method selection; when it carries a username, resends use that username instead of
        /// the pending sign-in's nickname.
        /// </summary>
        SelectOtpParam SelectOtpParam;

        /// <summary>
        /// Compared with PageFrom.ManageTransactions to choose the label shown after a code is
        /// sent.
        /// </summary>
        private string _pageFrom;
        private ScheduledTransferModel _scheduledTransferModel;
        private TransferRequestBank _transferRequest;
        private WireTransfer _wireTransfer;
        private WireTransferResponse _wireTransferResponse;
        private ObservableCollection<FileUpload> _FileUploadedList;

        /// <summary>
        /// Chooses the request path: true asks for an SSO challenge and stores it in
        /// _udbOtpChallengeResponse, while false requests a code by the chosen delivery method and
        /// stores it in _requestOtResponse.
        /// </summary>
        private bool _getUDBOtp;
        private UdbOtpChallengeResponse _udbOtpChallengeResponse;
        /// <summary>
        /// Cached user data loaded by GetUdbUser. It is set only once that unawaited load finishes,
        /// and the forgot-password action reads its nickname.
        /// </summary>
        private UdbUser _udbUser;

        /// <summary>
        /// The commands and the properties the page binds to are read by its bindings.
        /// </summary>
        public ICommand SubmitCommand { get; set; }
        /// <summary>
        /// Starts RequestCodeAsync without awaiting it; that method handles its own errors.
        /// </summary>
        public ICommand ResendCodeCommand { get; set; }
        public ICommand BackCommand { private get; set; }
        /// <summary>
        /// Accepts a parameter of any type; ForgotPasswordAction copies it into a
        /// ForgotPasswordParam by property name.
        /// </summary>
        public ICommand OnForgotPasswordCommand { private get; set; }
        public ICommand OnSelectOtpCommand { private get; set; }

        /// <summary>
        /// Like WireTransfer and WireTransferResponse, this has a private getter, so outside code
        /// can assign it but only this class can read it.
        /// </summary>
        public ObservableCollection<FileUpload> FileUploadedList
        {
            private get { return _FileUploadedList; }
            set
            {
                _FileUploadedList = value;
                OnPropertyChanged();
            }
        }

        public WireTransfer WireTransfer
        {
            private get { return _wireTransfer; }
            set
            {
                _wireTransfer = value;
                OnPropertyChanged();
            }
        }

        public WireTransferResponse WireTransferResponse
        {
            private get { return _wireTransferResponse; }
            set
            {
                _wireTransferResponse = value;
                OnPropertyChanged();
            }
        }
        public string OTPSendText
        {
            get { return _otpSendText; }
            set
            {
                _otpSendText = value;
                OnPropertyChanged();
            }
        }

        public string OTPSendLabel
        {
            get { return _otpSendLabel; }
            set
            {
                _otpSendLabel = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Private getter: the value is assigned from outside and read only by the request and
        /// validate calls.
        /// </summary>
        public OtpDeliveryMethod OTPDeliveryMethod
        {
            private get { return _otpDeliveryMethod; }
            set
            {
                _otpDeliveryMethod = value;
                OnPropertyChanged();
            }
        }

        public bool SubmitEnabled
        {
            get { return _submitEnabled; }
            set
            {
                _submitEnabled = value;
                OnPropertyChanged();
            }
        }

        public bool ResendCodeEnabled
        {
            get { return _resendCodeEnabled; }
            set
            {
                _resendCodeEnabled = value;
                OnPropertyChanged();
            }
        }

        public string OTPTitle
        {
            get { return _oTPTitle; }
            set
            {
                _oTPTitle = value;
                OnPropertyChanged();
            }
        }

        public bool ShowRememberDevice
        {
            get { return _showRememberDevice; }
            set
            {
                _showRememberDevice = value;
                OnPropertyChanged();
            }
        }

        public string OTPCode
        {
            get { return _otpCode; }
            set
            {
                _otpCode = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set from the result of each submit and reset to false after each code request; only
        /// SubmitCodeAsync reads it.
        /// </summary>
        public bool IsValidCode
        {
            private get { return _isValidCode; }
            set
            {
                _isValidCode = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Holds the text of a network failure during submit. A successful submit clears it, and so
        /// does the end of every code request.
        /// </summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                _errorMessage = value;
                OnPropertyChanged();
            }
        }

        public bool? RememberDevice
        {
            get { return _rememberDevice; }
            set
            {
                _rememberDevice = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Keeps every service except the nightly maintenance one, storing appSettings as the
        /// session settings, and then builds the commands.
        /// </summary>
        public OTPViewModel(IDialogService dialogService,
                            ILoadingService loadingService,
                            ISecurityService securityService,
                            INavigationService navigationService,
                            IUdbManagerService udbManagerService,
                            ITransferApiHandler transferApiHandler,
                            IPreferencesService preferencesService,
                            IUdbTransferService udbTransferService,
                            IErrorService errorService,
                            ISessionSettings appSettings,
                            IAnalyticService analyticService,
                            ISessionManagerService sessionManagerService,
                            INightlyMaintenanceService nightlyMaintenanceService,
                            IJalvitorInteractionHelper jalvitorInteractionHelper)
        {
            _navigationService = navigationService;
            _securityService = securityService;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _udbManagerService = udbManagerService;
            _transferApiHandler = transferApiHandler;
            _preferencesService = preferencesService;
            _udbTransferService = udbTransferService;
            _errorService = errorService;
            _sessionSettings = appSettings;
            _analyticService = analyticService;
            _sessionManagerService = sessionManagerService;
            _jalvitorInteractionHelper = jalvitorInteractionHelper;
            InitializeCommands();
        }

        public override void InitializeCommands()
        {
            this.BackCommand = new Command(async () => { await _navigationService.PopPageAsync(); });
            // RequestCodeAsync is async void, so the resend command starts it and returns at once.
            this.ResendCodeCommand = new Command(() => RequestCodeAsync());
            this.SubmitCommand = new Command(async () => await SubmitCodeAsync());
            // The generic actions receive the command's typed parameter and then round-trip it
            // through JSON.
            this.OnForgotPasswordCommand = new Command<ForgotPasswordParam>((param) => ForgotPasswordAction(param));
            this.OnSelectOtpCommand = new Command<SelectOtpParam>((param) => SelectOtpAction(param));
        }

        /// <summary>
        /// The sign-in opens the page with the challenge its password got, for the user it saved:
        /// the code for it is asked for at once.
        /// </summary>
        public void ApplyQueryAttributes(System.Collections.Generic.IDictionary<string, string> query)
        {
            // A missing query, a missing ChallengeToken key or a value that is not a GUID leaves
            // the page with no pending sign-in and requests nothing; for example, "abc" fails
            // Guid.TryParse and returns here.
            if (query == null || !query.TryGetValue(nameof(UdbAuthenticationInfo.ChallengeToken), out var challengeToken) || !Guid.TryParse(challengeToken, out var challenge))
                return;
            // Only Username is set on the user, from the last saved email or empty when none was
            // saved. RequestCodeAsync reads Nickname instead, unless a selected method supplies a
            // username.
            _authResponse = new UdbAuthenticationInfo { ChallengeToken = challenge, UdbUser = new UdbUser { Username = _preferencesService.Get(Constants.Common.LastEmail, string.Empty) } };
            // Not awaited, so the cached user may still be loading while the code is requested.
            GetUdbUser();
            RequestCodeAsync();
        }

        /// <summary>
        /// Checks the code typed against the one the back end sent for the sign-in. A right one signs
        /// in (the device is remembered when that is asked) and the home page is shown; a refused one
        /// is shown in the error line, and the code can be typed again.
        /// </summary>
        private async System.Threading.Tasks.Task SubmitCodeAsync()
        {
            await _loadingService.Show();
            try
            {
                // The AuthenticationToken comes from the last RequestOtpAsync response, and the
                // challenge token comes from the pending sign-in.
                var authInfo = await _securityService.ValidateLoginOtp(new Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities.UdbLoginValidateOtpRequest
                {
                    UserName = _authResponse.UdbUser.Username,
                    ChallengeToken = _authResponse.ChallengeToken,
                    AuthenticationToken = _requestOtResponse.AuthenticationToken,
                    AuthenticationMethod = OTPDeliveryMethod,
                    OTP = OTPCode,
                    RememberDevice = RememberDevice
                }, System.Threading.CancellationToken.None);
                // A null result, or any status other than Allow, counts as a wrong code. Returning
                // here leaves ErrorMessage as it was, and the finally block still hides the
                // overlay.
                IsValidCode = authInfo?.AuthStatus == AuthenticationStatus.Allow;
                if (!IsValidCode)
                    return;
                ErrorMessage = String.Empty;
                // The new token is stored in four places: the shared user manager, the manager
                // service's auth, the enrollment service's auth and preferences.
                UserManager.Shared.DefaultEntity.SetSignedIn(authInfo.Token, _authResponse.UdbUser.Username, authInfo.BrandId);
                _udbManagerService.AuthService.AuthenticationToken = authInfo.Token;
                // The enrollment services (the user's applications) send the same session.
                Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Client.Services.IEnrollManagerService>().AuthService.AuthenticationToken = authInfo.Token;
                // Replacing the pending sign-in means a later resend reads its session values from
                // this result.
                _authResponse = authInfo;
                _preferencesService.Token = authInfo.Token;
                // Only the concrete session manager has a RememberDevice setting, where null
                // counts as false; other implementations are left unchanged.
                if (_sessionManagerService is Session.SessionManagerService session)
                    session.RememberDevice = RememberDevice == true;
                // Home is shown first, then any follow-up screens of the intercepts flow.
                await _navigationService.NavigateToAsync(LoginViewModel.HomeRoute);
                await Intercepts.InterceptsFlow.ShowAsync(_navigationService);
            }
            catch (HttpRequestException ex)
            {
                // A network failure shows its message in the error line and marks the code
                // invalid; any other exception below is only logged.
                _errorService.Write(ex);
                IsValidCode = false;
                ErrorMessage = ex.Message;
            }
            catch (Exception ex)
            {
                _errorService.Write(ex);
            }
            finally
            {
                // Runs on every path, including the early return for a refused code.
                await _loadingService.Hide();
            }
        }

        private void ForgotPasswordAction<TParam>(TParam parameter)
        {
            // Serializing and deserializing copies any parameter object with matching property
            // names into a ForgotPasswordParam. A null parameter becomes null, and the next
            // statement then throws.
            ForgotPasswordParam = Newtonsoft.Json.JsonConvert.DeserializeObject<ForgotPasswordParam>(Newtonsoft.Json.JsonConvert.SerializeObject(parameter));

            // Uses the cached user's nickname, so it depends on GetUdbUser having finished. The
            // delivery method is the challenge when one is present, otherwise the type.
            var resetSingleParam = new ResetSingleParam
            {
                TemporalToken = ForgotPasswordParam.Token,
                Username = _udbUser.UserNickname,
                OtpDeliveryMethod = ForgotPasswordParam.Challege ?? ForgotPasswordParam.Type
            };
            var pageFactory = new ForgotPasswordFactory(ForgotPasswordParam.Type, ForgotPasswordParam.Challege, resetSingleParam);

            // Not awaited, so this method returns while the popup is still opening.
            _navigationService.PushPopUpAsync(pageFactory.NavigationURI, pageFactory.NavigationParameters);
        }

        private void SelectOtpAction<TParam>(TParam parameter)
        {
            // Stored in the field, so later resends from this page use its username.
            SelectOtpParam = Newtonsoft.Json.JsonConvert.DeserializeObject<SelectOtpParam>(Newtonsoft.Json.JsonConvert.SerializeObject(parameter));

            // The new page receives the current code response and pending sign-in; after a
            // successful request, the response also carries the copied session values.
            var paramToPassView = new OTPViewParam
            {
                SsoSession = SelectOtpParam.SsoSession,
                Username = SelectOtpParam.Username,
                PageFrom = SelectOtpParam.PageFrom,
                UdbManagerResponse = _requestOtResponse,
                AuthInfo = _authResponse,
                UdbUser = SelectOtpParam.UdbUser,
                UseRegedInfo = SelectOtpParam.UseRegedInfo
            };
            var pageFactory = new OTPViewPageFactory(paramToPassView, _scheduledTransferModel);

            _navigationService.PushAsync(pageFactory.NavigationURI, pageFactory.NavigationParameters);
        }

        /// <summary>
        /// async void, so callers cannot await it and every failure must be handled inside. The
        /// overlay show and hide calls are not awaited either.
        /// </summary>
        private async void RequestCodeAsync()
        {
            try
            {
                _loadingService.Show();
                string usenameInput;
                // A username from a selected method takes priority over the pending sign-in's
                // nickname.
                if (SelectOtpParam != null && SelectOtpParam.Username != null)
                {
                    usenameInput = SelectOtpParam.Username;
                }
                else
                {
                    usenameInput = _authResponse.UdbUser.Nickname;
                }
                if (_getUDBOtp)
                {
                    _udbOtpChallengeResponse = await _udbManagerService.RequestOtpChallengeSSOAsync(_authResponse.SsoSession, usenameInput);
                    // The SSO challenge path checks only for success and skips the session copy
                    // further down.
                    if (_udbOtpChallengeResponse.ResponseCode != ResponseCode.Success)
                    {
                        _loadingService.Hide();
                        _analyticService.TrackEvent(AnalyticConstant.SendCodeOTPEvent, new System.Collections.Generic.Dictionary<string, string> { { AnalyticConstant.HasSucceeded, "false" } });
                        await _dialogService.AlertAsync($"Message: {_udbOtpChallengeResponse.ResponseMessage}", $"Error while loading", AppResources.OkButton);
                        return;
                    }
                }
                else
                {
                    _requestOtResponse = await _udbManagerService.RequestOtpAsync(_authResponse.SsoSession, usenameInput, OTPDeliveryMethod, TransactionTypes.TransferMoney);

                    // Checked in this order: message-based cases first, then maintenance, then any
                    // other non-success code. A failed delivery-method lookup closes the page
                    // after the alert.
                    if (_requestOtResponse.ResponseMessage == ServiceResponse.RetrieveDeliveryMethodFailed)
                    {
                        _analyticService.TrackEvent(AnalyticConstant.SendCodeOTPEvent, new System.Collections.Generic.Dictionary<string, string> { { AnalyticConstant.HasSucceeded, "false" } });

                        await _dialogService.AlertAsync(AppResources.ServiceResponseRetrieveMethodFailed, AppResources.AlertErrorTitleText, AppResources.OkButton);

                        _loadingService.Hide();

                        await _navigationService.PopPageAsync();

                        return;
                    }
                    else if (_requestOtResponse.ResponseMessage == ServiceResponse.UserDisabled)
                    {
                        // A disabled user loses the session and is sent to the sandbox without a
                        // dialog.
                        _loadingService.Hide();
                        _analyticService.TrackEvent(AnalyticConstant.SendCodeOTPEvent, new System.Collections.Generic.Dictionary<string, string> { { AnalyticConstant.HasSucceeded, "false" } });
                        await _sessionManagerService.ClearSession();
                        await _navigationService.NavigateToSandboxAsync();
                        return;
                    }
                    else if (_requestOtResponse.ResponseCode == ResponseCode.Maintenance)
                    {
                        // Maintenance resets navigation and shows the back end's message, with no
                        // analytics event.
                        _navigationService.Initialize();
                        _loadingService.Hide();
                        await _dialogService.AlertAsync(_requestOtResponse.ResponseMessage, AppResources.AlertErrorTitleText);
                        return;
                    }
                    else if (_requestOtResponse.ResponseCode != ResponseCode.Success)
                    {
                        _loadingService.Hide();
                        _analyticService.TrackEvent(AnalyticConstant.SendCodeOTPEvent, new System.Collections.Generic.Dictionary<string, string> { { AnalyticConstant.HasSucceeded, "false" } });
                        await _dialogService.AlertAsync($"Message: {_requestOtResponse.ResponseMessage}", $"Error while loading", AppResources.OkButton);
                        return;
                    }

                    // Copies the session values so the response passed on to the selection page
                    // carries them too.
                    _requestOtResponse.RefreshToken = _authResponse.RefreshToken;
                    _requestOtResponse.SsoSession = _authResponse.SsoSession;
                    _requestOtResponse.SessionId = _authResponse.SessionId;
                }

                if (_pageFrom == PageFrom.ManageTransactions)
                {
                    OTPSendLabel = AppResources.OTPManageTransactionsSendTitle;
                }
                else
                {
                    OTPSendLabel = AppResources.OTPWireTransferContinue;
                }

                _loadingService.Hide();
                // Both buttons are enabled only after a code was sent successfully.
                SubmitEnabled = ResendCodeEnabled = true;
                _analyticService.TrackEvent(AnalyticConstant.SendCodeOTPEvent, new System.Collections.Generic.Dictionary<string, string> { { AnalyticConstant.HasSucceeded, "true" } });
                // The finally block runs only after this alert is dismissed, and it then clears
                // the error line and the validity flag.
                await _dialogService.AlertAsync(AppResources.OTPSentSuccess, AppResources.AlertInfoTitleText, AppResources.OkButton);
            }
            catch (UdbApiException ex)
            {
                string lsError = default(string);

                _errorService.Write(ex);
                _loadingService.Hide();
                _analyticService.TrackEvent(AnalyticConstant.SendCodeOTPEvent, new System.Collections.Generic.Dictionary<string, string> { { AnalyticConstant.HasSucceeded, "false" } });

                try
                {
                    // The error body is read as JSON with content.ResponseMessage. Any parse
                    // failure, or missing content, is swallowed, and lsError stays null.
                    JObject loError = JObject.Parse(ex.Content);
                    if (loError["content"]["ResponseMessage"] != null)
                    {
                        lsError = loError["content"]["ResponseMessage"].ToString();
                    }

                }
                catch (Exception) { }

                // 404 and 400 show fixed texts and ignore the parsed message. Only other status
                // codes show lsError, which falls back to the generic API error text.
                if (ex.StatusCode == HttpStatusCode.NotFound)
                {
                    await _dialogService.ShowAlertAsync("The selected method has been already used try with other", "Authentication Method", "OK");
                    return;
                }

                if (ex.StatusCode == HttpStatusCode.BadRequest)
                {
                    await _dialogService.AlertAsync(AppResources.SendOTPBadRequestMessage, $"Error while loading", AppResources.OkButton);
                    return;
                }

                await _dialogService.AlertAsync($"Message: {(lsError == default(string) ? AppResources.ApiResponseError : lsError)}", $"Error while loading", AppResources.OkButton);
            }
            catch (HttpRequestException ex)
            {
                _errorService.Write(ex);
                _loadingService.Hide();
                _analyticService.TrackEvent(AnalyticConstant.SendCodeOTPEvent, new System.Collections.Generic.Dictionary<string, string> { { AnalyticConstant.HasSucceeded, "false" } });

                // A network failure closes the OTP page after logging.
                await _navigationService.PopPageAsync();
            }
            catch (Exception ex)
            {
                // Any other exception is logged and tracked, with no dialog.
                _errorService.Write(ex);
                _loadingService.Hide();
                _analyticService.TrackEvent(AnalyticConstant.SendCodeOTPEvent, new System.Collections.Generic.Dictionary<string, string> { { AnalyticConstant.HasSucceeded, "false" } });
            }
            finally
            {
                // Runs after every request outcome, so any earlier error text is cleared and
                // IsValidCode falls back to false.
                ErrorMessage = String.Empty;
                IsValidCode = default;
            }
        }

        /// <summary>
        /// async void and not awaited by ApplyQueryAttributes, so _udbUser stays null until the
        /// cache lookup for the domain SSO session id completes.
        /// </summary>
        private async void GetUdbUser()
        {
            _udbUser = await StateCachesStore.GetUserDataCache(_sessionSettings.DomainSsoSessionId);
        }
    }
}
