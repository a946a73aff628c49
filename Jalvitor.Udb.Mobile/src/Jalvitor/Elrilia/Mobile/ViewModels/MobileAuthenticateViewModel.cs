/*
 * Runs the one-time-code step of login. Navigation query values pick an email or a phone flow. The
 * flow asks the backend to send a code, registers the device when it is not yet registered, and
 * stores the user id and token in SecureStorage. ChallengeCustomer chains an identity search, a
 * security challenge and an OTP request, and leaves the last OTP response in _requestOtpResponse
 * for its caller to inspect. SubmitButtonClicked repeats the identity search and challenge,
 * verifies the typed code (optionally registering the device as trusted) and navigates on success.
 * Initialize must run before the query is applied, because it builds the remember-device list and
 * the headers that every backend call receives.
 */
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using Jalvitor.Elrilia.Models;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using AppResources = Jalvitor.Udb.Mobile.Resources.AppResources;
using Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels;
using ElriliaOtpChallengeResponse = Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaOtpChallengeResponse;

namespace Jalvitor.Elrilia.Mobile.ViewModels
{
    public sealed partial class MobileAuthenticateViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly IDialogService _dialogService;
        private readonly ILoadingService _loadingService;
        /// <summary>
        /// Filled once in Initialize and passed to every RequestOtpAsync, RegisterDeviceAsync,
        /// MatchSsnDobAsync and SendPhoneVerification call. Until Initialize runs it is null, and
        /// those calls receive null.
        /// </summary>
        private IDictionary<string, string> _defaultHeaders;
        private readonly IBrivodorManagerService _brivodorManagerService;
        private readonly IElriliaManagerService _elriliaManagerService;
        private readonly INavigationService _navigationService;
        private readonly IEnvironmentsService _environmentsService;
        private readonly IBrowserStackService _browserStackService;
        private readonly ISecurityService _securityService;
        private readonly IDefaultHeaderHelper _defaultHeaderHelper;
        private readonly IErrorService _errorService;
        private readonly Jalvitor.Elrilia.Mobile.Core.Interfaces.Helpers.IResourceManager _resourceManager;
        private readonly IAuthService _authService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;

        private bool _submitButtonEnabled;
        /// <summary>
        /// Holds user ids, as strings, of accounts whose device should be remembered.
        /// SubmitButtonClicked compares only the first entry with the current user id, so later
        /// additions for another user never change which verification call is chosen.
        /// </summary>
        private ObservableCollection<string> _isRememberDeviceChecked;
        /// <summary>
        /// Has a setter only. The view model changes the value through the base class's SetValue,
        /// and nothing in this class reads it back.
        /// </summary>
        public bool SubmitButtonEnabled
        {
            set => SetValue(ref _submitButtonEnabled, value);
        }
        /// <summary>
        /// Initialize replaces the collection through this setter. The flows then add to it through
        /// the backing field, so the collection object stays the same one that was set.
        /// </summary>
        public ObservableCollection<string> IsRememberDeviceChecked
        {
            set => SetValue(ref _isRememberDeviceChecked, value);
        }
        private string _otpSendText;
        /// <summary>
        /// Text telling the user where the code went. It is built from the OTP response's Email or
        /// PhoneNumber, or from the strings ChallengeCustomer returns during a resend.
        /// </summary>
        public string OTPSendText
        {
            get => _otpSendText;
            set => SetValue(ref _otpSendText, value);
        }
        public string ErrorMessage
        {
            get => _errorMessage;
            set => SetValue(ref _errorMessage, value);
        }
        private string _errorMessage;
        /// <summary>
        /// SubmitButtonClicked reads this backing field directly. Any value bound through OTPCode
        /// reaches verification only by way of the setter below.
        /// </summary>
        private string _otpCode;
        public string OTPCode
        {
            get => _otpCode;
            set => SetValue(ref _otpCode, value);
        }
        /// <summary>
        /// Reset to false through the field in SubmitButtonClicked before verification. The setter
        /// is the only public access.
        /// </summary>
        private bool _isValidCode;
        public bool IsValidCode
        {
            set => SetValue(ref _isValidCode, value);
        }
        /// <summary>
        /// Last outcome string of ChallengeCustomer: a registration id, a reason code, a resource
        /// message or a marker string. The method's final line returns it as is, so a path that
        /// sets nothing returns the value from an earlier call.
        /// </summary>
        private string response;

        /// <summary>
        /// Recreated as an empty list on every submit, just before its count is checked.
        /// </summary>
        private List<string> _registerDetails;
        /// <summary>
        /// Overwritten by every OTP request. After a resend it holds the SMS response, because the
        /// SMS request runs second.
        /// </summary>
        private ElriliaOtpChallengeResponse _requestOtpResponse;
        /// <summary>
        /// Set only when SubmitButtonClicked has a user id, token and code to verify. Otherwise it
        /// keeps the response from an earlier submit.
        /// </summary>
        private ElriliaVerificationResponse _verificationResponse;
        /// <summary>
        /// Copied from the OTP response in each successful flow branch. SubmitButtonClicked turns
        /// it into the string user id used for tracking and verification.
        /// </summary>
        private int userId;
        /// <summary>
        /// Token from the OTP response. It is written to SecureStorage under Constants.Token,
        /// passed to both verification calls, and written again after a successful verification.
        /// </summary>
        private Guid authToken;
        /// <summary>
        /// Set by the resend command by parsing the stored or fallback registration token as a
        /// Guid.
        /// </summary>
        private Guid registrationToken;
        private bool _resendCodeEnabled;
        /// <summary>
        /// Disabled for the whole of a resend so the user can't start a second one while the two
        /// challenges run. Each flow branch that reaches a sent code turns it back on.
        /// </summary>
        public bool ResendCodeEnabled
        {
            get => _resendCodeEnabled;
            set => SetValue(ref _resendCodeEnabled, value);
        }
        private string firstName;
        private string lastName;
        private string emailId;
        private string mobileNumber;
        private ICommand _submitButtonCommand;
        private ICommand _otpCodeTextUnfocusedCommand;
        private ICommand _rightIconXCommand;
        private ICommand _resendCodeCommand;
        public ICommand SubmitButtonCommand { get => _submitButtonCommand; set => SetValue(ref _submitButtonCommand, value); }
        public ICommand OTPCodeTextUnfocusedCommand { set => SetValue(ref _otpCodeTextUnfocusedCommand, value); }
        public ICommand RightIconXCommand { get => _rightIconXCommand; set => SetValue(ref _rightIconXCommand, value); }
        public ICommand ResendCodeCommand { get => _resendCodeCommand; set => SetValue(ref _resendCodeCommand, value); }

        /// <summary>
        /// Keeps each injected service in a field. Dialog, loading and navigation services also go
        /// to the base class constructor.
        /// </summary>
        public MobileAuthenticateViewModel(
            IDialogService dialogService,
            IElriliaManagerService elriliaManagerService,
            IBrivodorManagerService brivodorManagerService,
            ILoadingService loadingService,
            INavigationService navigationService,
            IBrowserStackService browserStackService,
            IEnvironmentsService environmentsService, ISecurityService securityService, IDefaultHeaderHelper defaultHeaderHelper,
            IErrorService errorService, Jalvitor.Elrilia.Mobile.Core.Interfaces.Helpers.IResourceManager resourceManager,IAuthService authService,IXamarinEssentialsService xamarinEssentialsService) :
            base(dialogService, loadingService, navigationService)
        {
            _dialogService = dialogService;
            _elriliaManagerService = elriliaManagerService;
            _brivodorManagerService = brivodorManagerService;
            _loadingService = loadingService;
            _navigationService = navigationService;
            _browserStackService = browserStackService;
            _environmentsService = environmentsService;
            _securityService = securityService;
            _defaultHeaderHelper = defaultHeaderHelper;
            _errorService = errorService;
            _resourceManager = resourceManager;
            _authService = authService;
            _xamarinEssentialsService = xamarinEssentialsService;
        }

        /// <summary>
        /// Must run before ApplyQueryAttributes. That method adds to _isRememberDeviceChecked,
        /// which would be null, and sends _defaultHeaders with every backend request.
        /// </summary>
        public sealed override void Initialize()
        {
            // Created before DefaultInitialize, so the collection exists before anything that
            // method triggers.
            IsRememberDeviceChecked = new ObservableCollection<string>();
            DefaultInitialize();
            // Waits synchronously through Result for the async header builder. The five values
            // from the resource manager go in the order the helper's parameters expect.
            _defaultHeaders = _defaultHeaderHelper.GetDefaultHeadersAsync(
                _resourceManager.CallerId,
                _resourceManager.ElevateToken,
                _resourceManager.PHPSESSID,
                _resourceManager.RouteHash,
                _resourceManager.StateParameter
                ).Result;
        }

        /// <summary>
        /// Wires the three commands. The resend command is an async lambda, so the Command returns
        /// before the two challenge requests finish.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            SubmitButtonCommand = new Command(SubmitButtonClicked);
            OTPCodeTextUnfocusedCommand = new Command(OTPCodeTextUnfocusedAction);
            // Resends both codes. It restores the id and token from storage (or from UserId and
            // RegistrationToken), sends an email challenge and then an SMS challenge, and puts
            // both returned strings in the status text.
            ResendCodeCommand = new Command(async () =>
            {
                ResendCodeEnabled = false;
                SubmitButtonEnabled = false;
                // SecureStorage wins over the in-memory UserId and RegistrationToken. The
                // fallbacks below apply only when the stored value is missing or blank.
                _deviceRegistrationUserId = SecureStorage.GetAsync(Constants.UserId).Result;
                _deviceRegistrationToken = SecureStorage.GetAsync(Constants.Token).Result;
                if (string.IsNullOrWhiteSpace(_deviceRegistrationUserId))
                {
                    _deviceRegistrationUserId = UserId.ToString();
                }
                if (string.IsNullOrWhiteSpace(_deviceRegistrationToken))
                {
                    _deviceRegistrationToken = RegistrationToken.ToString();
                }
                // Guid.Parse throws a FormatException if the stored or fallback token is not a
                // Guid string. In that case the lines below never run.
                registrationToken = Guid.Parse(_deviceRegistrationToken);
                _jalvitorCarenumber = SecureStorage.GetAsync(Constants.JALVITORCareNumber).Result;
                 // The email challenge runs first. If _email is empty, ChallengeCustomer takes its
                 // phone branch with an empty telephone instead.
                 var emailResponse = await ChallengeCustomer(_brivodorId, _email);

                // Only a blank in-memory number is replaced from SecureStorage. A number already
                // held stays in use.
                if (String.IsNullOrWhiteSpace(_phoneNumber))
                {
                    _phoneNumber = SecureStorage.GetAsync(Constants.PhoneNumber).Result;
                }
				// Passing an empty email forces the SMS branch of ChallengeCustomer. This second
				// request overwrites _requestOtpResponse.
				var smsResponse = await ChallengeCustomer(_brivodorId, String.Empty, _phoneNumber);

                // Clears any previously typed code so the user enters the new one.
                OTPCode = "";
				// Each part is whatever ChallengeCustomer returned: the address or number on
				// success, and otherwise a reason code or an error resource string, which then
				// shows in this sentence.
				OTPSendText = $"We sent the code to {emailResponse} and {smsResponse}";
				SubmitButtonEnabled = true;
                ResendCodeEnabled = true;


            });


        }

        /// <summary>
        /// Shows the number only when it is set and unmasked. A value with any '*' is taken as
        /// masked and produces no alert.
        /// </summary>
        private void OTPCodeTextUnfocusedAction()
        {
            if (!String.IsNullOrEmpty(mobileNumber) && !mobileNumber.Contains("*"))
            {
                // The alert task is not awaited, so the handler returns at once.
                _dialogService.ShowAlertAsync("", mobileNumber + " " + AppResources.MobileNumberLblLoginAuthenticate);
            }
        }

        /// <summary>
        /// Called with the navigation query. It reads "type", the customer id and the email or
        /// mobile number, and then runs the matching flow. Any type other than Constants.Email goes
        /// to the phone flow. A null query does nothing.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query != null)
            {
                // The indexer is used without a key check, so "type" and the keys read below must
                // be present in the query.
                var queryType = query["type"];
                if (queryType == Constants.Email)
                {
                    // Not awaited. The stored login type may still be pending while the challenge
                    // below starts.
                    SecureStorage.SetAsync(Constants.UserLoginType, Constants.Email);
                    // The customer id key is cased differently per platform: "JALVITORCustomerID"
                    // on Android, "jalvitorCustomerId" elsewhere.
                    _brivodorId = Device.RuntimePlatform == Device.Android ? query["JALVITORCustomerID"] : query["jalvitorCustomerId"];
                    _email = query["email"];

                    // The returned string is discarded. The branches below decide from
                    // _requestOtpResponse, which this call leaves behind.
                    await ChallengeCustomer(_brivodorId, _email);
                    var emailResponse = _requestOtpResponse;

                    // Branch order matters. For an unregistered device, any non-null response
                    // leads to registration. For a registered device, SUCCESS reuses the stored
                    // registration values, while any other non-null status uses the response's own
                    // id and token. A null response, or a case no branch covers, ends on the error
                    // page.
                    if (emailResponse != null && IsDeviceAlreadyRegister == false)
                    {
                        // Falls back to the response's phone number only when no number has been
                        // set. A number set earlier is kept.
                        if (mobileNumber == null)
                        {
                            mobileNumber = emailResponse.PhoneNumber;
                        }
                        if (mobileNumber != null)
                        {

                            // The Android path assumes a fixed-width formatted number of at least
                            // 19 characters. Shorter numbers are split as on iOS.
                            if (Device.RuntimePlatform == Device.Android && mobileNumber.Length >= 19)
                            {
                                // Cuts the number at fixed character positions: the area code from
                                // indexes 1 to 3, the number from the 14 characters starting at
                                // index 5 with dashes removed, and the calling code from index 14
                                // to the end. The 19-character check keeps Substring(5, 14) in
                                // range.
                                _deviceRegistrationAreaCode = mobileNumber.Substring(1, 3);
                                _deviceRegistrationPhoneNumber = mobileNumber.Substring(5, 14).Trim().Replace("-", "");
                                _deviceRegistrationCountryCallingCode = mobileNumber.Substring(14).Trim();


                            }
                            else //iOS
                            {
                                if (mobileNumber != null)
                                {
                                    // Keeps digits only and uses the result just when exactly ten
                                    // remain. For example, "(555) 123-4567" becomes "5551234567",
                                    // so area "555", number "1234567" and calling code "+1". Any
                                    // other digit count leaves the three fields as they were.
                                    string cleanedPhoneNumber = Regex.Replace(mobileNumber, "[^0-9]", "");

                                    if (cleanedPhoneNumber.Length == 10)
                                    {
                                        _deviceRegistrationAreaCode = cleanedPhoneNumber.Substring(0, 3);
                                        _deviceRegistrationPhoneNumber = cleanedPhoneNumber.Substring(3).Trim();
                                        _deviceRegistrationCountryCallingCode = "+1";
                                    }
                                }

                            }
                        }

                        // Registers this device using the response's user id, token and email, the
                        // three phone parts worked out above, and device, OS and app version from
                        // Xamarin.Essentials. Only a true result lets the flow store credentials
                        // and enable the buttons.
                        bool registerationResult = await _elriliaManagerService.RegisterDeviceAsync(_defaultHeaders, _xamarinEssentialsService.Device,
                            requestType, emailResponse.UserId, emailResponse.Token, emailResponse.Email,
                            _deviceRegistrationAreaCode, _deviceRegistrationPhoneNumber, _deviceRegistrationCountryCallingCode,
                            "LoginDevice", _xamarinEssentialsService.OperatingSystem,
                            _xamarinEssentialsService.AppVersion);


                        // If registration returns false, nothing below runs. The buttons keep
                        // their state and no status text is set.
                        if (emailResponse != null && registerationResult == true)
                        {
                            userId = emailResponse.UserId;
                            authToken = emailResponse.Token;
                            // These keys are the ones the resend command and SubmitButtonClicked
                            // read back. They hold the ids from this response.
                            await SecureStorage.SetAsync(Constants.UserId, userId.ToString());
                            await SecureStorage.SetAsync(Constants.Token, authToken.ToString());
                            SubmitButtonEnabled = true;
                            ResendCodeEnabled = true;

                            OTPSendText = $"We sent the code to {emailResponse.Email}";

                            // Without fingerprint support, the remember-device list stays empty.
                            // Submit then uses plain verification instead of trusted-device
                            // registration.
                            bool isFingerPrintAvailable = await IsFingerprintAvailable(_xamarinEssentialsService, _environmentsService);

                            if (isFingerPrintAvailable)
                            {
                                EnableFingerPrintModal = true;
                                // Adds to the backing collection, so Initialize must have created
                                // it.
                                _isRememberDeviceChecked.Add(emailResponse.UserId.ToString());
                            }
                            else
                            {
                                EnableFingerPrintModal = false;
                            }
                        }

                    }
                    else if (emailResponse?.Status == "SUCCESS" && IsDeviceAlreadyRegister == true)
                    {
                        // This branch relies on _deviceRegistrationUserId and
                        // _deviceRegistrationToken already holding values.
                        userId = emailResponse.UserId;
                        authToken = emailResponse.Token;

                        // Stores _deviceRegistrationUserId and _deviceRegistrationToken, not the
                        // response values. userId and authToken above still come from the
                        // response.
                        await SecureStorage.SetAsync(Constants.UserId, _deviceRegistrationUserId);
                        await SecureStorage.SetAsync(Constants.Token, _deviceRegistrationToken);

                        SubmitButtonEnabled = true;
                        ResendCodeEnabled = true;

                        OTPSendText = $"We sent the code to {emailResponse.Email}";


                        bool isFingerPrintAvailable = await IsFingerprintAvailable(_xamarinEssentialsService, _environmentsService);

                        if (isFingerPrintAvailable)
                        {
                            // The fingerprint prompt needs a stored PIN and a non-empty stored
                            // user id and token, besides hardware support. Any one missing keeps
                            // the modal off and the remember list unchanged.
                            var _elrilia_pin = SecureStorage.GetAsync(PrefsConstants.ELRILIA_PIN).Result;
                            var _elrilia_userId = SecureStorage.GetAsync(Constants.UserId).Result;
                            var _elrilia_token = SecureStorage.GetAsync(Constants.Token).Result;
                            if (!string.IsNullOrEmpty(_elrilia_pin) && !string.IsNullOrEmpty(_elrilia_userId) && !string.IsNullOrEmpty(_elrilia_token))
                            {
                                EnableFingerPrintModal = true;
                                _isRememberDeviceChecked.Add(emailResponse.UserId.ToString());
                            }
                            else
                            {
                                EnableFingerPrintModal = false;
                            }
                        }
                        else
                        {
                            EnableFingerPrintModal = false;
                        }
                    }
                    else if (emailResponse != null && IsDeviceAlreadyRegister == true)
                    {
                        // Reached for a registered device whose response status is not SUCCESS.
                        // The response's own id and token are stored here.
                        userId = emailResponse.UserId;
                        authToken = emailResponse.Token;

                        await SecureStorage.SetAsync(Constants.UserId, emailResponse.UserId.ToString());
                        await SecureStorage.SetAsync(Constants.Token, emailResponse.Token.ToString());

                        SubmitButtonEnabled = true;
                        ResendCodeEnabled = true;

                        OTPSendText = $"We sent the code to {emailResponse.Email}";


                        bool isFingerPrintAvailable = await IsFingerprintAvailable(_xamarinEssentialsService, _environmentsService);

                        if (isFingerPrintAvailable)
                        {
                            var _elrilia_pin = SecureStorage.GetAsync(PrefsConstants.ELRILIA_PIN).Result;
                            var _elrilia_userId = SecureStorage.GetAsync(Constants.UserId).Result;
                            var _elrilia_token = SecureStorage.GetAsync(Constants.Token).Result;
                            if (!string.IsNullOrEmpty(_elrilia_pin) && !string.IsNullOrEmpty(_elrilia_userId) && !string.IsNullOrEmpty(_elrilia_token))
                            {
                                EnableFingerPrintModal = true;
                                _isRememberDeviceChecked.Add(emailResponse.UserId.ToString());
                            }
                            else
                            {
                                EnableFingerPrintModal = false;
                            }
                        }
                        else
                        {
                            EnableFingerPrintModal = false;
                        }
                    }


                    else //If above events fails then navigate to Please call jalvitor 
                    {
                        // Runs before navigating, so the navigation waits until SendInfo
                        // completes.
                        await _browserStackService.SendInfo();

                        // Both links point at the history URL. Only the ELRILIA query value
                        // differs, which tells the page which action was chosen.
                        var identifier = $"{_environmentsService.History}?ELRILIA={Helpers.ElriliaErrorEnums.Identifier}";
                        var call = $"{_environmentsService.History}?ELRILIA={Helpers.ElriliaErrorEnums.CallJalvitor}";

                        // The description is HTML with two anchors built from the history URL. The
                        // "email" entry passes the address the user entered to the modal page.
                        await _navigationService.NavigateToModalAsync("NotJalvitorMemberPage", new Dictionary<string, string>
                       {
                         {"title","" },
                         {"description",  $"We are unable to identify your current Jalvitor ELRILIA profile. Please call us to verify your account <a href='{identifier}'>{_environmentsService.CallJalvitorNumber}</a>. You may try again after{Environment.NewLine} <a href='{call}'>Click here to call </a>"},
                         {"email", _email },
                          {"xamarinDevice", "mobileDevice" }
                       });

                    }
                }

                else //if query is type phone
                {
                    // Awaits the login-type write, unlike the email flow, so the type is stored
                    // before the challenge starts.
                    var queryLoginType = Constants.Phone;
                    await SecureStorage.SetAsync(Constants.UserLoginType, queryLoginType);
                    var jalvitorCustomerID = Device.RuntimePlatform == Device.Android ? query["JALVITORCustomerID"] : query["jalvitorCustomerId"];
                    _brivodorId = jalvitorCustomerID;
                    // The number comes from the query as is. Its formatting decides below which
                    // way it is split.
                    mobileNumber = query["mobileNumber"];


                    // An empty email makes ChallengeCustomer request the code by SMS. The result
                    // is again read from _requestOtpResponse.
                    await ChallengeCustomer(_brivodorId, "", mobileNumber);
                    var phoneResponse = _requestOtpResponse;

                    // Same branch order as the email flow. Here the number always comes from the
                    // query, never from the response.
                    if (phoneResponse != null && IsDeviceAlreadyRegister == false)
                    {
                        // The Android branch needs a non-null number of at least 19 characters.
                        // Otherwise control falls into the iOS branch, which checks for null again.
                        if (Device.RuntimePlatform == Device.Android && mobileNumber != null && mobileNumber.Length >= 19)
                        {

                            _deviceRegistrationAreaCode = mobileNumber.Substring(1, 3);
                            _deviceRegistrationPhoneNumber = mobileNumber.Substring(5, 14).Trim().Replace("-", "");
                            _deviceRegistrationCountryCallingCode = mobileNumber.Substring(14).Trim();


                        }
                        else //iOS
                        {
                            if (mobileNumber != null)
                            {
								string cleanedPhoneNumber = Regex.Replace(mobileNumber, "[^0-9]", "");

                                // Same ten-digit rule as the email flow. Numbers with a leading
                                // country digit (eleven digits) leave the phone fields as they
                                // were.
                                if (cleanedPhoneNumber.Length == 10)
                                {
									_deviceRegistrationAreaCode = cleanedPhoneNumber.Substring(0, 3);
									_deviceRegistrationPhoneNumber = cleanedPhoneNumber.Substring(3).Trim();
									_deviceRegistrationCountryCallingCode = "+1";
								}
							}

                        }


                        // Same registration call as the email flow. The user id, token and email
                        // come from the phone response.
                        bool registerationResult = await _elriliaManagerService.RegisterDeviceAsync(_defaultHeaders, _xamarinEssentialsService.Device,
                            requestType, phoneResponse.UserId, phoneResponse.Token, phoneResponse.Email,
                            _deviceRegistrationAreaCode, _deviceRegistrationPhoneNumber, _deviceRegistrationCountryCallingCode,
                            "LoginDevice", _xamarinEssentialsService.OperatingSystem,
                            _xamarinEssentialsService.AppVersion);


                        if (phoneResponse != null && registerationResult == true)
                        {

                            userId = phoneResponse.UserId;
                            // Unlike the email flow, this branch also copies the response's
                            // registered flag into IsDeviceAlreadyRegister.
                            IsDeviceAlreadyRegister = phoneResponse.IsDeviceRegistered;

                            authToken = phoneResponse.Token;

                            await SecureStorage.SetAsync(Constants.UserId, userId.ToString());
                            await SecureStorage.SetAsync(Constants.Token, authToken.ToString());

                            SubmitButtonEnabled = true;
                            ResendCodeEnabled = true;
                            // Shows the response's PhoneNumber, which may be formatted differently
                            // from the number typed in.
                            OTPSendText = $"We sent the code to {phoneResponse.PhoneNumber}";

                            bool isFingerPrintAvailable = await IsFingerprintAvailable(_xamarinEssentialsService, _environmentsService);

                            if (isFingerPrintAvailable)
                            {
                                EnableFingerPrintModal = true;
                                _isRememberDeviceChecked.Add(phoneResponse.UserId.ToString());
                            }
                            else
                            {
                                EnableFingerPrintModal = false;
                            }
                        }

                    }
                    else if (phoneResponse?.Status == "SUCCESS" && IsDeviceAlreadyRegister == true)
                    {
                        // As in the email flow, this reuses stored registration values.
                        userId = phoneResponse.UserId;
                        authToken = phoneResponse.Token;

                        // As in the email flow, stores the existing registration values rather
                        // than the response's id and token.
                        await SecureStorage.SetAsync(Constants.UserId, _deviceRegistrationUserId);
                        await SecureStorage.SetAsync(Constants.Token, _deviceRegistrationToken);

                        SubmitButtonEnabled = true;
                        ResendCodeEnabled = true;
                        OTPSendText = $"We sent the code to {phoneResponse.PhoneNumber}";

                        bool isFingerPrintAvailable = await IsFingerprintAvailable(_xamarinEssentialsService, _environmentsService);

                        if (isFingerPrintAvailable)
                        {
                            var _elrilia_pin = SecureStorage.GetAsync(PrefsConstants.ELRILIA_PIN).Result;
                            var _elrilia_userId = SecureStorage.GetAsync(Constants.UserId).Result;
                            var _elrilia_token = SecureStorage.GetAsync(Constants.Token).Result;
                            if (!string.IsNullOrEmpty(_elrilia_pin) && !string.IsNullOrEmpty(_elrilia_userId) && !string.IsNullOrEmpty(_elrilia_token))
                            {
                                EnableFingerPrintModal = true;
                                _isRememberDeviceChecked.Add(phoneResponse.UserId.ToString());
                            }
                            else
                            {
                                EnableFingerPrintModal = false;
                            }
                        }
                        else
                        {
                            EnableFingerPrintModal = false;
                        }
                    }

                    else if (phoneResponse != null && IsDeviceAlreadyRegister == true)
                    {
                        // Reached for a registered device whose response status is not SUCCESS.
                        // The response's id and token are stored here.
                        userId = phoneResponse.UserId;
                        authToken = phoneResponse.Token;

                        await SecureStorage.SetAsync(Constants.UserId, phoneResponse.UserId.ToString());
                        await SecureStorage.SetAsync(Constants.Token, phoneResponse.Token.ToString());

                        SubmitButtonEnabled = true;
                        ResendCodeEnabled = true;
                        OTPSendText = $"We sent the code to {phoneResponse.PhoneNumber}";

                        bool isFingerPrintAvailable = await IsFingerprintAvailable(_xamarinEssentialsService, _environmentsService);

                        if (isFingerPrintAvailable)
                        {
                            var _elrilia_pin = SecureStorage.GetAsync(PrefsConstants.ELRILIA_PIN).Result;
                            var _elrilia_userId = SecureStorage.GetAsync(Constants.UserId).Result;
                            var _elrilia_token = SecureStorage.GetAsync(Constants.Token).Result;
                            if (!string.IsNullOrEmpty(_elrilia_pin) && !string.IsNullOrEmpty(_elrilia_userId) && !string.IsNullOrEmpty(_elrilia_token))
                            {
                                EnableFingerPrintModal = true;
                                _isRememberDeviceChecked.Add(phoneResponse.UserId.ToString());
                            }
                            else
                            {
                                EnableFingerPrintModal = false;
                            }
                        }
                        else
                        {
                            EnableFingerPrintModal = false;
                        }
                    }
                    else //If above events fails then navigate to Please call jalvitor 
                    {
                        // Same fallback as the email flow: report device info, then show the modal
                        // page.
                        await _browserStackService.SendInfo();
                        var identifier = $"{_environmentsService.History}?ELRILIA={Helpers.ElriliaErrorEnums.Identifier}";
                        // The phone flow passes ElriliaErrorEnums.CallJalvitorNumber for the call
                        // link, and the page receives "phone" instead of "email".
                        var call = $"{_environmentsService.History}?ELRILIA={Helpers.ElriliaErrorEnums.CallJalvitorNumber}";


                        // The "phone" entry carries the number from the query so the modal page
                        // can show or reuse it.
                        await _navigationService.NavigateToModalAsync("NotJalvitorMemberPage", new Dictionary<string, string>
                        {
                         {"title","" },
                         {"description", $"We are unable to identify your current Jalvitor ELRILIA profile. Please call us to verify your account <a href='{identifier}'>{_environmentsService.CallJalvitorNumber}</a>. You may try again after{Environment.NewLine} <a href='{call}'>Click here to call </a>"},
                         {"phone", mobileNumber },
                          {"xamarinDevice", "mobileDevice" }
                        });

                    }
                }


            }

        }
            


        /// <summary>
        /// Handles Submit. It looks up the identity from the stored role and customer id, gets a
        /// challenge token, and then verifies the typed code. The verification is trusted-device
        /// registration when the first remember-list entry matches the user, and plain verification
        /// otherwise. SUCCESS navigates to MobileDeviceAccessPage, and every other outcome shows an
        /// alert.
        /// </summary>
        private async void SubmitButtonClicked()
        {
            _loadingService.ShowLoader();
            // Role and customer id use StringConstants keys, which are separate from the Constants
            // keys written by the flows.
            var userrole = await SecureStorage.GetAsync(StringConstants.Role);
            var customerid = await SecureStorage.GetAsync(StringConstants.BrivodorId);
            // If the identity lookup fails, the loader is hidden and an error is shown.
            var identitychallengeresponse = await _brivodorManagerService.SearchIdentityAsync(customerid, userrole);
            // Only the code inside try is guarded. An exception from the lookup itself is not
            // caught in this method.
            if (identitychallengeresponse.IsSuccess)
            {
                try
                {
                    // The three identity-provider values from the lookup select the challenge. Its
                    // AccessToken authorizes tracking and verification below.
                    var challengetokenresponse = await _securityService.GetChallengeAsync(identitychallengeresponse.Data.IdentityProvider.Id, identitychallengeresponse.Data.IdentityProvider.ClientId, identitychallengeresponse.Data.IdentityProvider.Realm);

                    if (challengetokenresponse.IsSuccess)
                    {

                        // Because the list is created empty right here, the count check below is
                        // false and the tracking block runs.
                        _registerDetails = new List<string>();

                        var hasRegisterDetail = _registerDetails.Count > 0 ? true : false;

                        // An int field always gives a digit string, for example 0 gives "0".
                        var _userId = userId.ToString();
                        if (!hasRegisterDetail)
                        {
                            if (String.IsNullOrWhiteSpace(_userId))
                            {
                                if (String.IsNullOrWhiteSpace(authToken.ToString()))
                                {
                                    _userId = await SecureStorage.GetAsync(Constants.UserId);
                                }
                            }
                            else
                            {
                                _userId = userId.ToString();
                            }
                            bool trackLoginResult = false;
                            // Login tracking runs only with a user id and a typed code. Its result
                            // does not affect verification.
                            if (!String.IsNullOrWhiteSpace(_userId) && !String.IsNullOrWhiteSpace(_otpCode))
                            {
                                trackLoginResult = await _elriliaManagerService.TrackLogin(challengetokenresponse.Data.AccessToken, _userId, _otpCode);
                            }
                        }
                        // Clears the backing field directly, before any verification result is
                        // known.
                        _isValidCode = false;


                        // Trusted-device verification needs a non-blank code and a first
                        // remember-list entry equal to the user id string. For example, list
                        // ["42"] with userId 42 selects it, and an empty list or ["17"] falls to
                        // plain verification.
                        if (!String.IsNullOrWhiteSpace(_userId) && !String.IsNullOrWhiteSpace((authToken).ToString()) &&
                            !String.IsNullOrWhiteSpace(_otpCode) && !String.IsNullOrWhiteSpace(_isRememberDeviceChecked.FirstOrDefault()) &&
                            _isRememberDeviceChecked.FirstOrDefault().ToString() == _userId)
                        {
                            // "LoginCheck" is passed as the last argument to mark the context of
                            // the trusted-device registration.
                            _verificationResponse = await _elriliaManagerService.VerifyChallengeAndRegisterTrustedDevice(challengetokenresponse.Data.AccessToken, _otpCode, authToken, _userId, "LoginCheck");
                        }
                        else if (!String.IsNullOrWhiteSpace(_userId) && !String.IsNullOrWhiteSpace((authToken).ToString()) && !String.IsNullOrWhiteSpace(_otpCode))
                        {
                            _verificationResponse = await _elriliaManagerService.VerifyChallenge(challengetokenresponse.Data.AccessToken, _otpCode, authToken, _userId);
                        }

                        // Status is compared as an exact string. Anything other than "SUCCESS" or
                        // "INVALIDCODE" reaches the final else.
                        if (_verificationResponse.Status == "SUCCESS")
                        {
                            // These writes are not awaited. The token is written empty and then
                            // written again with the awaited call below.
                            SecureStorage.SetAsync(Constants.sfcHasDigitalId, "Y");
                            SecureStorage.SetAsync(Constants.DISABLEFUND_NEXT, "N");
                            SecureStorage.SetAsync(Constants.GeoToken, "");
                            SecureStorage.SetAsync(Constants.EkataToken, "");
                            SecureStorage.SetAsync(Constants.Token, String.Empty);

                            await SecureStorage.SetAsync(Constants.Token, authToken.ToString());

                            // Marks success before the loader hides and navigation starts.
                            _authSuccess = true;

                            _loadingService.HideLoading();
                            // The "//" prefix makes this an absolute Shell route, so navigation
                            // replaces the current stack instead of pushing onto it.
                            await _navigationService.NavigateToModalAsync("//MobileDeviceAccessPage");




                        }
                        else if (_verificationResponse.Status == "INVALIDCODE")
                        {
                            // Both failure branches show the same wrong-code alert.
                            _loadingService.HideLoading();
                            await _dialogService.ShowAlertAsync(AppResources.WrongCode, AppResources.AuthError);

                        }

                        else
                        {
                            _loadingService.HideLoading();
                            await _dialogService.ShowAlertAsync(AppResources.WrongCode, AppResources.AuthError);

                        }
                    }
                    else
                    {
                        _loadingService.HideLoading();
                        await _dialogService.ShowAlertAsync(AppResources.WrongCode, AppResources.AuthError);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception after the identity lookup ends here with the generic server
                    // error passed to StandardResult.
                    StandardResult(AppResources.GenericServerErrorMessage, "", "", "", true);
                }
            }
            else
            {
                // The identity lookup failed, so the generic server error is shown without trying
                // a challenge.
                _loadingService.HideLoading();
                await _dialogService.ShowAlertAsync("", AppResources.GenericServerErrorMessage);
            }

        }

        /// <summary>
        /// Runs the four-argument overload on the thread pool with an empty member number. Task.Run
        /// unwraps the inner task, so callers await the final string.
        /// </summary>
        private async Task<String> ChallengeCustomer(string brivodorId, string email, string telephone = "")
        {
             return await Task.Run(()=> { return ChallengeCustomer(brivodorId, email, "", telephone); });
        }
        /// <summary>
        /// Chains an identity search, a security challenge and an OTP request, then branches on the
        /// OTP status. It returns the destination on success, a reason code for REGAGAIN, the phone
        /// for matched users, or an error resource string. The raw response stays in
        /// _requestOtpResponse.
        /// </summary>
        private async Task<String> ChallengeCustomer(string brivodorId, string email, string memberNumber, string telephone)
        {
            try
            {
                // This search passes only the customer id, unlike the role-qualified search in
                // SubmitButtonClicked.
                var identitychallengeresponse = await _brivodorManagerService.SearchIdentityAsync(brivodorId);

                if (identitychallengeresponse.IsSuccess)
                {
                    // The challenge's RequestTimeLocal, SecurityMask and AccessToken go with every
                    // backend call below.
                    var challengetokenresponse = await _securityService.GetChallengeAsync(identitychallengeresponse.Data.IdentityProvider.Id, identitychallengeresponse.Data.IdentityProvider.ClientId, identitychallengeresponse.Data.IdentityProvider.Realm);
                    if (challengetokenresponse.IsSuccess)
                    {
                        // An empty email selects SMS to the given telephone. Otherwise the code
                        // goes to the email and the telephone argument is sent empty.
                        if (string.IsNullOrEmpty(email))
                        {

                            _requestOtpResponse = await _elriliaManagerService.RequestOtpAsync(
                           _defaultHeaders,
                           brivodorId,
                           string.Empty,
                           telephone,
                           _securityService.EnvironmentsService.ElriliaUserProfileOcpApimSubscriptionKey,
                           challengetokenresponse.Data.RequestTimeLocal,
                           challengetokenresponse.Data.SecurityMask,
                           challengetokenresponse.Data.AccessToken);

                        }
                        else
                        {
                            _requestOtpResponse = await _elriliaManagerService.RequestOtpAsync(
                            _defaultHeaders,
                            brivodorId,
                            email,
                            string.Empty,
                            _securityService.EnvironmentsService.ElriliaUserProfileOcpApimSubscriptionKey,
                            challengetokenresponse.Data.RequestTimeLocal,
                            challengetokenresponse.Data.SecurityMask,
                            challengetokenresponse.Data.AccessToken);

                        }


                        // A blank status skips every status branch and goes to the _errorMessage
                        // check further down.
                        if (!String.IsNullOrWhiteSpace(_requestOtpResponse.Status))
                        {
                            if (_requestOtpResponse.Status == "SUCCESS")
                            {
                                try
                                {
                                    // Keeps the registration id in response. The caller gets the
                                    // destination instead: the telephone when email is empty,
                                    // otherwise the email.
                                    response = _requestOtpResponse.RegId.ToString();

                                    return string.IsNullOrEmpty(email) ? telephone : email;
                                }
                                catch (Exception ex)
                                {
                                    StandardResult(AppResources.GenericServerErrorMessage, "", "", "", true);
                                    response = "CannotRegister";
                                    return response;
                                }
                            }
                            else if (_requestOtpResponse.Status == "REGAGAIN")
                            {
                                try
                                {
                                    // For REGAGAIN the backend's reason code is returned, so
                                    // callers may show it as the destination in the resend text.
                                    response = _requestOtpResponse.ReasonCode;
                                    return response;
                                }
                                catch (Exception ex)
                                {
                                    StandardResult(AppResources.GenericServerErrorMessage, "", "", "", true);
                                    response = "CannotRegister";
                                    return response;
                                }
                            }
                            else if (_requestOtpResponse.Status == "ALREADYREGISTERED")
                            {
                                // Reports the generic server error and returns the Error resource
                                // string.
                                StandardResult(AppResources.GenericServerErrorMessage, "", "", "", true);
                                response = AppResources.Error;
                                return response;
                            }
                            else if (_requestOtpResponse.Status == "NOTIDENTIFIED")
                            {


                                // Checks the line type of the telephone even on an email login,
                                // where the telephone is empty. The result picks which of the two
                                // SSN and DOB paths below runs.
                                var phoneinformation = await _elriliaManagerService.CheckPhoneNumberAsync(telephone);
                                if (phoneinformation.IsLinePhoneNumber)
                                {
                                    // Matches by phone when a telephone is given, and by email
                                    // otherwise. The OTP response's ReasonCode is passed along
                                    // with the match request.
                                    ElriliaSsnDobMatchResponse udbssnMatchresponse;
                                    // A null or empty telephone means an email login, so the
                                    // email is matched instead.
                                    if (!string.IsNullOrEmpty(telephone))
                                    {
                                        var phonewithAreaCode = telephone;
                                        udbssnMatchresponse = await _elriliaManagerService.MatchSsnDobAsync(
                                            _defaultHeaders,
                                            brivodorId,
                                            string.Empty,
                                            phonewithAreaCode,
                                            _requestOtpResponse.ReasonCode,
                                            challengetokenresponse.Data.RequestTimeLocal,
                                            challengetokenresponse.Data.SecurityMask,
                                            challengetokenresponse.Data.AccessToken);

                                    }
                                    else
                                    {
                                        var customerEmail = email;
                                        udbssnMatchresponse = await _elriliaManagerService.MatchSsnDobAsync(_defaultHeaders,
                                            brivodorId,
                                            customerEmail,
                                            string.Empty,
                                            _requestOtpResponse.ReasonCode,
                                            challengetokenresponse.Data.RequestTimeLocal,
                                            challengetokenresponse.Data.SecurityMask,
                                            challengetokenresponse.Data.AccessToken);


                                    }

                                    if (udbssnMatchresponse.Match == ElriliaSsnDobMatchCodenEnum.MATCH)
                                    {
                                        if (!string.IsNullOrEmpty(telephone))
                                        {
                                            // Removes parentheses and dashes, then drops the first
                                            // three characters. For example, "(555)123-4567"
                                            // becomes "5551234567" and then "1234567". Spaces are
                                            // not removed.
                                            var newPhone = telephone.Replace("(", "").Replace(")", "").Replace("-", "");
                                            var mynewPhone = newPhone.Remove(0, 3);
                                            var SendSms = await _elriliaManagerService.SendPhoneVerification(_defaultHeaders,
                                                brivodorId,
                                                newPhone,
                                                mynewPhone,
                                                _securityService.EnvironmentsService.ElriliaUserProfileOcpApimSubscriptionKey,
                                                challengetokenresponse.Data.RequestTimeLocal,
                                                challengetokenresponse.Data.SecurityMask,
                                                challengetokenresponse.Data.AccessToken);

                                            response = AppResources.EnterCode;
                                            return telephone;
                                        }
                                        else
                                        {
                                            response = AppResources.Error;
                                            return response;
                                        }
                                    }
                                    else if (udbssnMatchresponse.Match == ElriliaSsnDobMatchCodenEnum.MATCHDIFDATASSN)
                                    {

                                        // A MATCHDIFDATASSN result is handled like MATCH: it sends
                                        // the phone verification SMS and returns the telephone.
                                        if (!string.IsNullOrEmpty(telephone))
                                        {
                                            var newPhone = telephone.Replace("(", "").Replace(")", "").Replace("-", "");
                                            var mynewPhone = newPhone.Remove(0, 3);
                                            var SendSms = await _elriliaManagerService.SendPhoneVerification(_defaultHeaders,
                                                brivodorId,
                                                newPhone,
                                                mynewPhone,
                                                _securityService.EnvironmentsService.ElriliaUserProfileOcpApimSubscriptionKey,
                                                challengetokenresponse.Data.RequestTimeLocal,
                                                challengetokenresponse.Data.SecurityMask,
                                                challengetokenresponse.Data.AccessToken);
                                            response = AppResources.EnterCode;
                                            return telephone;
                                        }
                                        else
                                        {
                                            response = AppResources.Error;
                                            return response;
                                        }
                                    }
                                    else
                                    {
                                        // Any other match result returns the
                                        // cannot-register-or-find message.
                                        response = AppResources.WeCantRegisterOrFind;
                                        return response;
                                    }
                                }
                                else
                                {
                                    // Reached when the number is not a line phone. On a match the
                                    // device is registered and the telephone returned. On no match
                                    // an alert is shown.
                                    ElriliaSsnDobMatchResponse udbssnmatchresponse;
                                    if (!string.IsNullOrEmpty(telephone))
                                    {
                                        var phonewithAreaCode = telephone;
                                        udbssnmatchresponse = await _elriliaManagerService.MatchSsnDobAsync(
                                            _defaultHeaders,
                                            brivodorId,
                                            String.Empty,
                                            phonewithAreaCode,
                                            _requestOtpResponse.ReasonCode,
                                            challengetokenresponse.Data.RequestTimeLocal,
                                            challengetokenresponse.Data.SecurityMask,
                                            challengetokenresponse.Data.AccessToken);
                                    }
                                    else
                                    {
                                        var customerEmail = email;
                                        udbssnmatchresponse = await _elriliaManagerService.MatchSsnDobAsync(
                                            _defaultHeaders,
                                            brivodorId,
                                            customerEmail,
                                            String.Empty,
                                            _requestOtpResponse.ReasonCode,
                                            challengetokenresponse.Data.RequestTimeLocal,
                                            challengetokenresponse.Data.SecurityMask,
                                            challengetokenresponse.Data.AccessToken);

                                    }
                                    if (udbssnmatchresponse.Match == ElriliaSsnDobMatchCodenEnum.MATCH)
                                    {
                                        bool registerdevice = false;
                                        // An email login passes an empty string, not null, so this
                                        // check also holds then and the device registration runs.
                                        if (telephone != null)
                                        {
                                            registerdevice = RegisterDeviceAndNavBack();
                                        }
                                        // response is set to "JalvitorMemberSupport" even though
                                        // telephone is what is returned.
                                        response = "JalvitorMemberSupport";

                                        if (registerdevice == false)
                                        {
                                            
                                            // Shown only when the device registration returned
                                            // false. The telephone is still returned afterwards.
                                            await _dialogService.ShowAlertAsync("You are not recognized.", "Please contact customer support: 800 555 0100", "Ok");
                                        }
                                        return telephone;
                                    }
                                    else
                                    {

                                        await _dialogService.ShowAlertAsync("You are not recognized.", "Please contact customer support: 800 555 0100", "Ok");
                                        response = AppResources.Error;
                                        return response;
                                    }
                                }

                            }
                            else
                            {
                                // Any status not listed above returns the Error resource string.
                                response = AppResources.Error;
                                return response;
                            }

                        }
                        else
                        {
                            // When _errorMessage already holds text, no alert is shown. The method
                            // then falls through to the last line and returns whatever response
                            // held from an earlier call.
                            if (String.IsNullOrWhiteSpace(_errorMessage))
                            {

                                await _dialogService.ShowAlertAsync("You are not recognized.", "Please contact customer support: 800 555 0100", "Ok");
                                response = AppResources.Error;
                                return response;
                            }
                        }
                    }
                    else
                    {
                        // Challenge failure follows the same rule: alert and Error only while
                        // _errorMessage is blank.
                        if (String.IsNullOrWhiteSpace(_errorMessage))
                        {
                            await _dialogService.ShowAlertAsync("You are not recognized.", "Please contact customer support: 800 555 0100", "Ok");
                            response = AppResources.Error;
                            return response;
                        }
                        
                    }
                }

                else
                {
                    // The identity search failed, so the generic server error is shown with its
                    // own title and Error is returned.
                    await _dialogService.ShowAlertAsync("User might not be exist", AppResources.GenericServerErrorMessage, "Ok");
                    response = AppResources.Error;
                    return response;
                }
            }

            catch (Exception ex)
            {

                
               // Any exception in the chain, including from the backend calls, shows the
               // not-recognized alert and returns Error.
               await _dialogService.ShowAlertAsync("You are not recognized.", "Please contact customer support: 800 555 0100", "Ok");
              
                response = AppResources.Error;
                return response;
            }
            
            // Reached only through the _errorMessage branches above. It returns the value left
            // from a previous call.
            return response;
        }


        /// <summary>
        /// Navigates to NotJalvitorMemberPage with no query values. The navigation task is not
        /// awaited.
        /// </summary>
        private void CallJalvitor(string jalvitorCustomerCarenumber)
        {
            _navigationService.NavigateToAsync("NotJalvitorMemberPage");
        }
    }
}
