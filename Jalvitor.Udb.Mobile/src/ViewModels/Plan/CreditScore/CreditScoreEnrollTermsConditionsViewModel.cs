/*
 * Drives the credit score enrollment terms page: Initialize fills the title, description and an
 * HTML body and loads a stored request counter, and InitializeCommands wires the close, back and
 * agree commands. On agree, employees send their own credentials along with the served customer's
 * details, taken from the previous CIF. Other users first fetch the terms, store them in
 * preferences and then send their own banking credentials. Both paths hand an anonymous request
 * object to CallToServicesFirstStepAsync, which calls the fingerprint enrollment API and then runs
 * the SearchAudioValidations command with a payload shaped for the user type. Outcomes are
 * reported through ExecuteSendHistoricAsync, which posts history records and an Interaction Studio
 * event.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Constants.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Request.InteractionStudio;
using Jalvitor.Udb.Mobile.Core.Resources.Strings;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.CreditScores;
using Jalvitor.Udb.Models.Historic;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    /// <summary>
    /// Depends on the CIF service for who the user is: CurrentCif holds the signed-in identity, and
    /// for employees PreviousCif holds the customer being served.
    /// </summary>
    public sealed class CreditScoreEnrollTermsConditionsViewModel : BaseViewModel
    {
        private readonly ICacheService _cacheService;
        private readonly IPreferencesService _preferencesService;
        private readonly ICIFService _cifService;
        private readonly IProgressDialogService _progressDialogService;
        private readonly IDialogService _dialogService;
        private readonly IEnrollCommonApiHandler _enrollCommonApiHandler;
        /// <summary>
        /// Resolves the SearchAudioValidations command that continues enrollment after the
        /// fingerprint call succeeds.
        /// </summary>
        internal readonly ICommandManager _commandManager;
        internal readonly ILoadingService _loadingService;
        private readonly INavigationService _navigationService;
        private readonly ICreditScoreApiHandler _creditScoreApiHandler;
        private string _termsConditionsTitle;
        private string _termsConditionsDescription;
        private string _termsConditionsHTML = string.Empty;
        private bool _isVisibleProgress;
        private bool _isVisibleBackButton;
        /// <summary>
        /// Set in Initialize; true for anyone whose banking hash is not the non-customer CIF
        /// constant, and for anyone carrying employee credentials.
        /// </summary>
        private bool _isCustomer = false;
        private UdbUserDataRequest udbUserDataRequest;
        /// <summary>
        /// Holds the counter read from preferences in Initialize; it stays 0 when no value has been
        /// stored.
        /// </summary>
        private int numberRequestCreditScore;
        private readonly IHistoricServiceApiHandler _historicServiceApiHandler;
        private readonly IPhoneDialerService _phoneDialerService;
        private readonly IVerticalsHelpers _verticalsHelpers;
        private readonly ISecurityService _securityService;
        private readonly IErrorService _errorService;
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        /// <summary>
        /// Used as the subscriber state sent in the success history record whenever the cached spin
        /// wheel response is not successful.
        /// </summary>
        private string _creditScoreSubscriberState;

        /// <summary>
        /// These bindable properties raise change notification through SetProperty; only the
        /// getters are internal, so views can still set them.
        /// </summary>
        public bool IsVisibleBackButton { internal get => _isVisibleBackButton; set => SetProperty(ref this._isVisibleBackButton, value); }
        public bool IsVisibleProgress { internal get => _isVisibleProgress; set => SetProperty(ref this._isVisibleProgress, value); }
        public string TermsConditionsHTML { internal get => _termsConditionsHTML; set => SetProperty(ref this._termsConditionsHTML, value); }
        public string TermsConditionsDescription { internal get => _termsConditionsDescription; set => SetProperty(ref this._termsConditionsDescription, value); }
        public string TermsConditionsTitle { internal get => _termsConditionsTitle; set => SetProperty(ref this._termsConditionsTitle, value); }
        /// <summary>
        /// The three commands stay null until InitializeCommands assigns them.
        /// </summary>
        public ICommand ClosePageCommand { internal get; set; }
        public ICommand BackCommand { internal get; set; }
        public ICommand AgreeCommand { internal get; set; }

        /// <summary>
        /// Only stores the injected services; no calls are made until Initialize and
        /// InitializeCommands run.
        /// </summary>
        public CreditScoreEnrollTermsConditionsViewModel(
            INavigationService navigationService,
            ILoadingService loadingService,
            ICommandManager commandManager,
            ICreditScoreApiHandler creditScoreApiHandler,
            ILayoutManager layoutManager,
            ICIFService cifService,
            IDialogService dialogService,
            IProgressDialogService progressDialogService,
            IPreferencesService preferencesService,
            ICacheService cacheService,
            IHistoricServiceApiHandler historicServiceApiHandler,
            IPhoneDialerService phoneDialerService,
            IVerticalsHelpers verticalsHelpers,
            ISecurityService securityService,
            IErrorService errorService,
            IInteractionStudioApiHandler interactionStudioApiHandler,
            IEnrollCommonApiHandler enrollCommonApiHandler)
        {
            _navigationService = navigationService;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _creditScoreApiHandler = creditScoreApiHandler;
            _cacheService = cacheService;
            _preferencesService = preferencesService;
            _cifService = cifService;
            _dialogService = dialogService;
            _progressDialogService = progressDialogService;
            _historicServiceApiHandler = historicServiceApiHandler;
            _phoneDialerService = phoneDialerService;
            _verticalsHelpers = verticalsHelpers;
            _securityService = securityService;
            _errorService = errorService;
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _enrollCommonApiHandler = enrollCommonApiHandler;
        }
        /// <summary>
        /// Adds nothing of its own; it forwards the navigation parameter to the base class.
        /// </summary>
        public sealed override void OnNavigating<TParam>(TParam parameter) => base.OnNavigating(parameter);
        public sealed override void Initialize()
        {
            // For example, a non-customer banking hash combined with employee credentials still
            // yields true, so an employee acting for a prospect sees the back button.
            _isCustomer = !_cifService.CurrentCif.BankingHash.Equals(CustomerConstants.NonCustomerCIF) ||
                        _cifService.CurrentCif.EmployeeCredentials != null;

            IsVisibleBackButton = _isCustomer;
            IsVisibleProgress = false;

            // The loading indicator wraps only synchronous work here, so it is shown and hidden
            // within the same call.
            _loadingService.Show();
            TermsConditionsTitle = Strings.CreditScoreTermsTitle;
            TermsConditionsDescription = Strings.CreditScoreTermsDescripcionTitle;

            // Reads the counter before the HTML is built; no step in Initialize depends on the
            // value.
            GetNumberRequestCreditScore();

            // The CSS braces are doubled because string.Format treats single braces as
            // placeholders; the terms text replaces {0} inside the body.
            TermsConditionsHTML = string.Format("<html><style type=\"text/css\"> body {{ color: #787878; background-color: #FFFFFF; font-family: sans-serif; font-size: 13; margin: 5; padding: 0; }} </style>  <body> {0} </body> </html>", Strings.CreditScoreTermsDescription);

            _loadingService.Hide();
        }

        public sealed override void InitializeCommands()
        {
            // Each command wraps an async method in a lambda; ExecuteAgreeCommand catches its own
            // exceptions, so failures there do not escape the command.
            ClosePageCommand = new Command(async () => await ExecuteClosePageCommand());
            BackCommand = new Command(async () => await ExecuteBackCommand());
            AgreeCommand = new Command(async () => await ExecuteAgreeCommand());
        }

        /// <summary>
        /// Closing the page and going back both pop one page off the navigation stack.
        /// </summary>
        private async Task ExecuteClosePageCommand()
        {
            await _navigationService.GoBackAsync();
        }

        private async Task ExecuteBackCommand()
        {
            await _navigationService.GoBackAsync();
        }

        /// <summary>
        /// Handles the terms acceptance. Without internet the user only sees an alert and no
        /// request is sent. Any exception is logged as a failure and the progress indicator is hidden.
        /// </summary>
        private async Task ExecuteAgreeCommand()
        {
            try
            {
                // Only full Internet access proceeds; any other NetworkAccess value, such as
                // constrained or local, shows the connectivity alert.
                if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                {
                    // Shows the progress indicator for the whole request chain; it is hidden
                    // either after the branches finish or in the catch block.
                    IsVisibleProgress = true;

                    // For employees, CurrentCif carries the employee credentials and PreviousCif
                    // describes the customer being served, so the request mixes the two.
                    var customerCif = _cifService.CurrentCif;
                    var employeeCif = customerCif.EmployeeCredentials;
                    var previousCif = _cifService.PreviousCif;

                    if (_cifService.IsEmployee)
                    {
                        // The member names of this anonymous object are read back dynamically in
                        // CallToServicesFirstStepAsync's employee branch, so renaming any of them
                        // breaks that call at run time.
                        var requestBody = new
                        {
                            employeeUsername = employeeCif.EmployeeUserName,
                            employeeAuthCode = employeeCif.EmployeeAuthCode,
                            customerBankingHash = previousCif.BankingHash,
                            customerIdMasked = previousCif.IdNumberMasked,
                            customerPersonaId = previousCif.PersonaId,
                            userId = previousCif.ApiToken.UserId,
                            activityId = previousCif.ApiToken.ActivityId
                        };

                        await CallToServicesFirstStepAsync(requestBody);
                    }
                    else 
                    {
                        // This local shadows the field of the same name; its user data is built
                        // from stored preferences.
                        UdbUserDataRequest udbUserDataRequest = new()
                        {
                            UdbUserData = new(_preferencesService)
                        };

                        // StartNew with an async lambda returns a task of a task: awaiting it
                        // yields the inner task, and Result then waits for the HTTP response.
                        var udbTermsAndConditionsResponse = await Task.Factory.StartNew(async () => await _creditScoreApiHandler.GetCreditScoreTermsConditionsAsync(udbUserDataRequest, new System.Threading.CancellationToken()));

                        // The body is read before the status check so that both the success and
                        // the error branch can deserialize it.
                        var rawContent = await udbTermsAndConditionsResponse.Result.Content.ReadAsStringAsync();

                        if (udbTermsAndConditionsResponse.Result.StatusCode == HttpStatusCode.OK)
                        {
                            var udbTermsAndConditionsJsonResult = Newtonsoft.Json.JsonConvert.DeserializeObject<UdbTermsAndConditionsResponse>(rawContent);
                            // If deserialization returns null, the preference receives the JSON
                            // text null instead of terms data.
                            _preferencesService.Set(PreferenceConstants.CreditScoreTermsConditions, Newtonsoft.Json.JsonConvert.SerializeObject(udbTermsAndConditionsJsonResult?.UdbUserData.UdbUserTermsAndConditions));

                            // These member names must match what CallToServicesFirstStepAsync's
                            // non-employee branch reads; userId falls back to an empty string when
                            // no UdbUser preference exists.
                            var requestBody = new
                            {
                                username = customerCif.UserName,
                                authorizationHash = customerCif.BankingCredentials.PassAuthHash,
                                authCode = customerCif.BankingCredentials.PassAuthCode,
                                userId = _preferencesService.Get(PreferenceConstants.UdbUser, null) is null ? "" : Newtonsoft.Json.JsonConvert.DeserializeObject<Models.Response.Udb.UdbUserModelResponse.CurrentUser>(_preferencesService.Get(PreferenceConstants.UdbUser, null)!).userID,
                                activityId = _cifService.PreviousCif.PersonaId
                            };

                            await CallToServicesFirstStepAsync(requestBody);
                        }
                        else
                        {
                            // Error responses are parsed with the same response type, so the
                            // server's error message can be shown to the user.
                            var udbTermsAndConditionsJsonError = Newtonsoft.Json.JsonConvert.DeserializeObject<UdbTermsAndConditionsResponse>(rawContent);
                            // Falls back to the connectivity message when any link in the error
                            // chain is null, so the alert always has text.
                            string messageError = udbTermsAndConditionsJsonError?.UdbUserData?.ErrorLogMessage?.ErrorMessage is null ? Strings.CheckInternetConnection :
                                udbTermsAndConditionsJsonError?.UdbUserData?.ErrorLogMessage?.ErrorMessage;

                            // The failure is logged before the alert, so the history call is not
                            // delayed by the user dismissing the dialog.
                            await ExecuteSendHistoricAsync(false, messageError);

                            await _dialogService.AlertAsync(messageError, Strings.Ok);
                        }

                    }
                }
                else
                {
                    // Without Internet access nothing is sent and no history is logged; the user
                    // only sees the alert.
                    await _dialogService.AlertAsync(Strings.CheckInternetConnection, Strings.Ok);
                }

                // Not reached when an exception occurs; the catch block hides the progress
                // indicator in that case.
                IsVisibleProgress = false;
            }
            catch (Exception ex)
            {
                // CallToServicesFirstStepAsync logs its own exception before rethrowing, so an
                // exception that comes from it is reported here as well.
                await ExecuteSendHistoricAsync(false, ex.Message);
                IsVisibleProgress = false;
            }
        }

        /// <summary>
        /// The stored value is JSON text, so a stored "3" becomes 3; if no value is stored, the
        /// field is left unchanged.
        /// </summary>
        private void GetNumberRequestCreditScore()
        {
            if (_preferencesService.Get(PreferenceConstants.NumberRequestCreditScore, null) is not null)
            {
                numberRequestCreditScore = Newtonsoft.Json.JsonConvert.DeserializeObject<int>(_preferencesService.Get(PreferenceConstants.NumberRequestCreditScore, null));
            }
        }

        /// <summary>
        /// Writes the current counter plus one without changing the field; with the field at 3, the
        /// preference becomes "4".
        /// </summary>
        private void UpdateNumberRequestCreditScore()
        {
            _preferencesService.Set(PreferenceConstants.NumberRequestCreditScore,
                Newtonsoft.Json.JsonConvert.SerializeObject(
                    numberRequestCreditScore + 1
                )
            );
        }

        /// <summary>
        /// Chooses one of two paths. On success it posts a login history record and an Interaction
        /// Studio event, then notifies subscribers. On failure it posts the history and exception
        /// records, but only while the current page is the login page; on any other page a failure
        /// sends nothing.
        /// </summary>
        private async Task ExecuteSendHistoricAsync(bool isSucces, string message)
        {
            // Both cache reads fill out-parameters that only the success branch uses: the spin
            // wheel state for the subscriber state and, for employees, the cached score.
            _cacheService.GetObject(CacheKeyConstants.spinWheelInfo, out Models.Response.CreditScore.CreditScoreSpinWheelResponse creditScoreSpinWheelResponse);
            _cacheService.GetObject(CacheKeyConstants.creditScoreEmployeeKey, out Models.Response.CreditScore.UdbGetCreditScoreResponse creditScoreEmployeeCache);

            if (isSucces)
            {
                HistoricServiceRequest request = new();
                string creditScore = string.Empty;

                // Only employees get customer, employee and credential fields; for other users
                // these stay at their defaults.
                if (_cifService.IsEmployee)
                {
                    request.CustomerPersonaId = _cifService.PreviousCif.PersonaId;
                    request.CustomerIdMasked = _cifService.PreviousCif.IdNumberMasked;
                    request.ActivityId = _cifService.CurrentCif.PersonaId;
                    request.UserId = _cifService.CurrentCif.UserName;
                    request.BankingHash = _cifService.PreviousCif.BankingCredentials.PassAuthCode;
                    request.AuthCode = _cifService.PreviousCif.BankingCredentials.PassAuthHash;
                    request.EmployeeLdap = _cifService.CurrentCif.EmployeeCredentials.EmployeeUserName;
                    request.EmployeeHash = _cifService.CurrentCif.EmployeeCredentials.EmployeeAuthCode;
                    request.EmployeeUserId = _cifService.CurrentCif.EmployeeCredentials.EmployeeLdapGUID;
                    // The score is filled only for employees, from the cached employee response;
                    // otherwise it stays an empty string, or becomes null if any link in the cache
                    // chain is null.
                    creditScore = creditScoreEmployeeCache?.CreditScoreServiceResponse?.VantageScore?.Score;
                }

                request.Feature = FeatureConstants.CreditScore;
                request.SubFeature = string.Format(TelemetryConstants.BaseSubfeature, FeatureConstants.CreditScoreTitle);
                request.Action = ActionConstants.CreditScoreEnrollment;
                // Uses the meta mobile channel id whenever the configured channel id is null or
                // empty.
                request.ChannelId = string.IsNullOrEmpty(Core.Constants.ApiConstants.ChannelId)
                    ? Core.Constants.ApiConstants.MetaMobileChannelId
                    : Core.Constants.ApiConstants.ChannelId;
                request.IsSucces = true;
                request.Message = message;
                request.NameCommunication = NameCommunicationConstants.TermsConditionsConsent;
                request.TypeCommunication = TypeCommunicationConstants.Consent;
                request.Nonce = _cifService.CurrentCif.Nonce;
                // Marks the user as subscribed when the cached spin wheel call succeeded;
                // otherwise it uses the stored subscriber state field.
                request.CreditScoreSubscriberState = creditScoreSpinWheelResponse.SpinWheelResponse.IsSuccess ? CheckCreditScoreSubscriptionStateConstants.Subscribed : _creditScoreSubscriberState;

                var httpResponseMessage = await _historicServiceApiHandler.PostLoginHistoricAsync(request,
                    new System.Threading.CancellationToken());

                var rawContent = await httpResponseMessage.Content.ReadAsStringAsync();

                // The Interaction Studio event is built from the request just posted, so it
                // carries the same hash, auth code, message and subscriber state.
                await ExecutePostInteractionStudioEvent(request, creditScore);

                // Both messages use this view model as sender, so subscribers must register for
                // this type to receive them.
                MessagingCenter.Send(this, ApplicationConstants.MessagingCenterStudies);
                MessagingCenter.Send(this, ApplicationConstants.MessagingCenterCreditScore);
            }
            else if (_cifService.CurrentPageName.Equals(PageNameConstants.Login))
            {
                // This first request carries only the user name and the guardian's last name; its
                // response supplies the error code and body logged below.
                UdbUserHistoricRequest udbUserHistoricRequest = new()
                {
                    UdbUserHistoric = new()
                    {
                        UserName = _cifService.CurrentCif.UserName,
                        LastNameEmployee = _cifService.GuardianInfo.LastName
                    }
                };

                // This call's response is deserialized and embedded in the exception record, so it
                // must complete before that record is built.
                var httpResponseMessage = await _historicServiceApiHandler.PostHistoricAsync(udbUserHistoricRequest,
                    new System.Threading.CancellationToken());

                var rawContent = await httpResponseMessage.Content.ReadAsStringAsync();

                // The lambda is synchronous, so awaiting StartNew yields the deserialized response
                // directly.
                UdbUserHistoricResponse responseContent = await Task.Factory.StartNew(() =>
                    Newtonsoft.Json.JsonConvert.DeserializeObject<UdbUserHistoricResponse>(rawContent));

                // Every contact field comes from the guardian info. The phone is the guardian's
                // when IsCustomer returns true and the device's number otherwise, which means
                // IsCustomer is awaited three times. The logged request and response are the JSON
                // of the first call's payload and reply, and the record's success flag is always
                // false on this path.
                HistoricRegisterRequest historicRegisterRequest = new()
                {
                    Action = ActionConstants.CreditScoreEnrollment,
                    ActionType = ActionTypeConstants.Error,
                    CreateBy = _cifService.GuardianInfo.Email,
                    UpdateBy = _cifService.GuardianInfo.Email,
                    Phone = await _cifService.IsCustomer() == true ? _cifService.GuardianInfo.Phone :
                        DeviceWithInformation.Instance.PhoneNumber,
                    Email = _cifService.GuardianInfo.Email,
                    DeviceUid = DeviceWithInformation.Instance.DeviceUID,
                    HistoricUserAdmin = new()
                    {
                        Email = _cifService.GuardianInfo.Email,
                        Phone = await _cifService.IsCustomer() == true ? _cifService.GuardianInfo.Phone :
                            DeviceWithInformation.Instance.PhoneNumber,
                    },
                    Logs = new()
                    {
                        HashId = ActionConstants.CreditScoreEnrollment,
                        IsSuccess = isSucces,
                        LogHistory = new()
                        {
                            Feature = new FeatureHistoryLog()
                            {
                                Name = FeatureConstants.CreditScore
                            },
                            SubFeature = new SubFeatureHistoryLog()
                            {
                                Name = string.Format(TelemetryConstants.BaseSubfeature, FeatureConstants.CreditScoreTitle),
                            },
                            Action = new ActionHistoryLog()
                            {
                                Name = ActionConstants.CreditScoreEnrollment,
                            },
                            ResponseCode = responseContent.ErrorLogMessage.Code.ToString(),
                            Source = new SourceHistoryLog()
                            {
                                Name = $"{DeviceWithInformation.Instance.DeviceName} {DeviceWithInformation.Instance.BuildVersionName}",
                                GuidAssociation = string.IsNullOrEmpty(DeviceWithInformation.Instance.HardwareGuid) ? DeviceWithInformation.Instance.DeviceUID : DeviceWithInformation.Instance.HardwareGuid
                            },
                            Request = new RequestHistoryLog()
                            {
                                CreateBy = _cifService.GuardianInfo.Email,
                                Request = udbUserHistoricRequest.UdbUserHistoric.ToJson(),
                                DateCreate = DateTime.UtcNow
                            },
                            Response = new ResponseHistoryLog()
                            {
                                CreateBy = _cifService.GuardianInfo.Email,
                                Response = responseContent.ToJson(),
                                DateCreate = DateTime.UtcNow
                            }
                        }
                    },
                    ObfuscatedModel = new()
                    {
                        Email = _cifService.GuardianInfo.Email,
                        Phone = await _cifService.IsCustomer() == false ? DeviceWithInformation.Instance.PhoneNumber : _cifService.GuardianInfo.Phone
                    }
                };

                // Posts the combined error record; the response body is read but no step in this
                // method inspects it.
                var httpResponseMessageResult = await _historicServiceApiHandler.PostExceptionHistoricAsync(historicRegisterRequest,
                new System.Threading.CancellationToken());

                var rawContentResult = await httpResponseMessageResult.Content.ReadAsStringAsync();
            }
        }

        /// <summary>
        /// Maps a history request into an Interaction Studio enrollment event: the event date is
        /// the UTC date part of the request time, and the employee banking hash is set only for
        /// employees. The previous score is always empty, and a single credit factor carries the
        /// history message.
        /// </summary>
        private async Task ExecutePostInteractionStudioEvent(HistoricServiceRequest request, string creditScore)
        {
            var postEnrollmentCreditScoreRequest = new PostEnrollmentCreditScoreRequest()
            {
                eventDate = request.DateTime.UtcDateTime.Date,
                bankingHash = request.BankingHash,
                employeeBankingHash = _cifService.IsEmployee ? _cifService.CurrentCif.BankingCredentials.PassAuthCode : null,
                customer = new Customer() { homePhone = DeviceWithInformation.Instance.PhoneNumber },
                services = new Core.Models.Request.InteractionStudio.Services()
                {
                    id = request.AuthCode,
                    providedEntity = new ProvidedEntity()
                    {
                        email = request.Email
                    },
                    result = new Core.Models.Request.InteractionStudio.Result() 
                    {
                        score = creditScore, 
                        value = request.CreditScoreSubscriberState,
                        previousScore = "",
                        updatedAt = DateTime.UtcNow,
                        factors = new() 
                        { 
                            new Factor()
                            {
                                // Exactly one factor is sent, with one display entry named
                                // message.
                                factorType = "Credit",
                                displayFactor = new()
                                {
                                    new DisplayFactor()
                                    {
                                        // The display value is the same message that was written
                                        // to the history record.
                                        name = "message",
                                        value = request.Message
                                    }
                                }
                            }
                        },
                    }
                },
            };

            // The source flag is computed from the JSON of the request before source is assigned,
            // so source is not part of the compared text; the flag is true only on an exact string
            // match with the constant.
            postEnrollmentCreditScoreRequest.source = new Source() { simulated = Newtonsoft.Json.JsonConvert.SerializeObject(postEnrollmentCreditScoreRequest) == ApplicationConstants.MagnifiedTesting };

            // The event result is received, but nothing in this method uses it.
            var enrollmentCreditScopeOutput = await _interactionStudioApiHandler.PostEnrollmentCreditScoreAsync(postEnrollmentCreditScoreRequest, new CancellationToken());

            return;
        }

        /// <summary>
        /// Takes the anonymous object from ExecuteAgreeCommand as dynamic, so member names are
        /// bound at run time. The branch taken here must match the shape the caller built for the
        /// same IsEmployee value, or member access throws at run time.
        /// </summary>
        private async Task CallToServicesFirstStepAsync(dynamic requestBody)
        {
            try
            {
                // Serializes the whole request object to JSON for the fingerprint call; like the
                // terms call, Result waits on the inner task for the response.
                var enrollFingerPrintResult = await Task.Factory.StartNew(async () => await _enrollCommonApiHandler.EnrollFingerPrintAsync(Newtonsoft.Json.JsonConvert.SerializeObject(requestBody), new System.Threading.CancellationToken()));

                if (enrollFingerPrintResult.Result.StatusCode == HttpStatusCode.OK)
                {
                    var enrollFingerPrintResultData = await enrollFingerPrintResult.Result.Content.ReadAsStringAsync();

                    var enrollFingerPrintJsonResult = Newtonsoft.Json.JsonConvert.DeserializeObject<Models.General.SignatureResults>(enrollFingerPrintResultData);

                    // The command is resolved by id only after a 200 response; its callback id
                    // then decides which terms cache is saved: the employee one or the credit
                    // score one.
                    var searchAudioValidationsCommand = _commandManager.GetCommand(CommandConstants.SearchAudioValidations);

                    if (_cifService.IsEmployee)
                    {
                        // Employees use the stored user id as the mobile token. Null customer
                        // fields become empty strings, and the verticalName and location values
                        // come from the current CIF's id type and the device.
                        var searchAudioValidationsCommandResult = await searchAudioValidationsCommand.Execute<object>(new
                        {
                            mobileToken = requestBody.userId.ToString(),
                            callbackCommandId = CommandConstants.SaveEmployeeTermsConditionsCache,
                            activityId = requestBody.activityId.ToString(),
                            employeeAuthenticationHash = requestBody.employeeAuthCode.ToString(),
                            currentActualAuthenticationFactor = _cifService.CurrentCif.BankingCredentials.IdType.ToString(),
                            bankingHash = requestBody.customerBankingHash ?? "",
                            idMasked = requestBody.customerIdMasked ?? "",
                            personaId = requestBody.customerPersonaId ?? "",
                            verticalName = _verticalsHelpers.GetMetaVerticalName(_cifService.CurrentCif.BankingCredentials.IdType.ToString()),
                            location = _verticalsHelpers.GetLocationDevice(),
                            ImpersonatedUser = requestBody.employeeUsername
                        });
                    }
                    else
                    {
                        // Customers use the token returned by the fingerprint call. The activity
                        // id is passed both as activityId and as personaId, and the username goes
                        // into bankingHash.
                        var searchAudioValidationsCommandResult = await searchAudioValidationsCommand.Execute<object>(new
                        {
                            mobileToken = enrollFingerPrintJsonResult.TokenKey,
                            callbackCommandId = CommandConstants.SaveCreditScoreTermsConditionsCache,
                            activityId = requestBody.activityId.ToString(),
                            bankingHash = requestBody.username,
                            pass = requestBody.authorizationHash,
                            authcode = requestBody.authCode,
                            personaId = requestBody.activityId ?? "",
                            userId = requestBody.userId ?? ""
                        });
                    }
                }
                else
                {
                    // Any non-200 fingerprint response shows the connectivity alert and logs no
                    // history.
                    await _dialogService.AlertAsync(Strings.CheckInternetConnection, Strings.Ok);
                }
            }
            catch (Exception ex)
            {
                // Logs the failure and then rethrows, so ExecuteAgreeCommand's catch also runs and
                // hides the progress indicator.
                await ExecuteSendHistoricAsync(false, ex.Message);
                throw;
            }
        }
    }
}
