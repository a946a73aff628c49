/*
 * Drives the electronic consent step of enrollment: it fetches the disclosure detail, registers
 * the user for e-access, hashes the access id together with the document URLs, and downloads the
 * agreement PDF into a stream for the view. Initialize builds the commands and starts that load
 * without awaiting it, and the checkbox and agree button stay disabled until the PDF is in place.
 * The agree command then records the online-access agreement and chooses the next workflow step
 * from the offer and applicant data. It saves the consent with the hash, disclosure and access id
 * kept from the load, then navigates to document ID verification. A failure in either path is
 * stored in ErrorMessage and reported to the error service.
 */
using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Utilities.Events;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.Identity;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Elrilia.Models.Enrollment.Application;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.FinancialPortal.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared
{
    /// <summary>
    /// ViewModel for the electronic consent
    /// </summary>
    public sealed partial class ElectronicConsentViewModel : EnrollmentBaseViewModel
    {
        #region fields
        /// <summary>
        /// The service references are assigned once in the constructor and not replaced afterwards;
        /// the same instances are also handed to the base constructor.
        /// </summary>
        private readonly INavigationService _navigationService;
        private readonly IEnrollEDisclosureApiHandler _enrollEDisclosureApiHandler;
        private readonly IUdbProfileService _udbProfileService;
        private readonly ICommandManager _commandManager;
        private readonly ILayoutManager _layoutManager;
        private readonly ILoadingService _loadingService;
        private readonly IDialogService _dialogService;
        private readonly ICacheService _cacheService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly IUtmCodeService _utmCodeService;
        private readonly IDocumentsHandler _documentsHandler;
        private bool _isOnlineAccessAgreementCheckboxEnabled;

        /// <summary>
        /// Holds the stream bound to the PDF viewer; it is set to a MemoryStream over PdfBytes on
        /// success and to null by the download error callback.
        /// </summary>
        private Stream _pdfDocumentStream;
        private bool _isLoading;
        private bool _isAgreeButtonEnabled;
        /// <summary>
        /// Id of the disclosure document detail fetched in GetEAgreementAsync; it is appended to
        /// the platform disclosure URL and passed to the PDF download.
        /// </summary>
        private Guid _eDisclosureDocumentId;
        /// <summary>
        /// Read by OnAgreeCommand and written to the application as the online-access agreement
        /// value; no method in this class sets it, so its value arrives through the public
        /// property.
        /// </summary>
        private bool _ItWasOnlineAccessAgreeded;
        /// <summary>
        /// Disclosure detail from GetEAgreementAsync, passed both to the PDF download and to the
        /// consent save in OnAgreeCommand.
        /// </summary>
        private DetailDisclosure _detailDisclosure;
        /// <summary>
        /// MD5 hash computed in GetEAgreementAsync and sent with both the download and
        /// SavePDFEConsent, so OnAgreeCommand depends on GetEAgreementAsync having reached the
        /// hashing step first; otherwise it passes null.
        /// </summary>
        private string response;
        /// <summary>
        /// Downloaded PDF bytes, which are also the return value of GetEAgreementAsync.
        /// </summary>
        private byte[] PdfBytes;
        private bool _nextButtonEnable;
        private ObservableCollection<string> _selectedChecksValue;
        public ErrorMethod errorMethod;
        #endregion

        /// <summary>
        /// Passes the shared services to the base class and keeps the references this view model
        /// uses directly; nothing is loaded here, because loading starts in Initialize.
        /// </summary>
        public ElectronicConsentViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IEnrollEDisclosureApiHandler enrollEDisclosureApiHandler, IUdbProfileService udbProfileService, ILayoutManager layoutManager, ICacheService cacheService, IEnrollmentInfoHelper enrollmentInfoHelper, IUtmCodeService utmCodeService, IDocumentsHandler documentsHandler)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _enrollEDisclosureApiHandler = enrollEDisclosureApiHandler;
            _udbProfileService = udbProfileService;
            _commandManager = commandManager;
            _layoutManager = layoutManager;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _cacheService = cacheService;
            _resourceManager = resourceManager;
            _errorService = errorService;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _utmCodeService = utmCodeService;
            _documentsHandler = documentsHandler;
        }
        #region enum
        public enum ErrorMethod
        {
            GetEAgreementAsync,
            OnAgreeCommand
        }
        #endregion

        #region Properties

        public bool NextButtonEnable
        {
            get => _nextButtonEnable;
            set
            {
                _nextButtonEnable = value;
                OnPropertyChanged(nameof(NextButtonEnable));
            }
        }
        public ApplicationProduct applicationProduct { get; set; }

        /// <summary>
        /// Set/Get <see cref="_ItWasOnlineAccessAgreeded"/>
        /// </summary>
        public bool ItWasOnlineAccessAgreeded
        {
            get => _ItWasOnlineAccessAgreeded;
            set
            {
                _ItWasOnlineAccessAgreeded = value;
                OnPropertyChanged(nameof(ItWasOnlineAccessAgreeded));
            }
        }

        /// <summary>
        /// Set/Get IsOnlineAccessAgreementCheckboxEnabled
        /// </summary>
        public bool IsOnlineAccessAgreementCheckboxEnabled
        {
            get => _isOnlineAccessAgreementCheckboxEnabled;
            set
            {
                _isOnlineAccessAgreementCheckboxEnabled = value;
                OnPropertyChanged(nameof(IsOnlineAccessAgreementCheckboxEnabled));
            }
        }

        /// <summary>
        /// Set/Get SelectedChecksValue
        /// </summary>
        public ObservableCollection<string> SelectedChecksValue
        {
            // The collection is created on first read, so callers get a collection even after null
            // has been assigned; this lazy creation does not raise PropertyChanged.
            get => _selectedChecksValue ?? (_selectedChecksValue = new ObservableCollection<string>());
            set
            {
                _selectedChecksValue = value;
                OnPropertyChanged(nameof(SelectedChecksValue));
            }
        }
        
        /// <summary>
        /// Set/Get is agree button enable
        /// </summary>
        public bool IsAgreeButtonEnabled
        {
            // Turned on only through UpdateEnableButton; GetEAgreementAsync forces it off at the
            // start, and the download error callback forces it off again.
            get => _isAgreeButtonEnabled;
            set
            {
                _isAgreeButtonEnabled = value;
                OnPropertyChanged(nameof(IsAgreeButtonEnabled));
            }
        }

        public Stream PdfDocumentStream
        {
            get => _pdfDocumentStream;
            set
            {
                _pdfDocumentStream = value;
                OnPropertyChanged(nameof(PdfDocumentStream));
            }
        }
        #endregion

        #region Command Properties

        /// <summary>
        /// On call the AgreeCommand
        /// </summary>
        public ICommand AgreeCommand
        {
            // Assigned in InitializeCommands with a handler that awaits OnAgreeCommand, which
            // catches its own exceptions, so none escape the command.
            get;
            set;
        }

        public ICommand OnlineAccessAgreementCheckChangedCommand
        {
            get;
            set;
        }

        public ICommand OpenHyperlinkCommand
        {
            get;
            private set;
        }

        public ICommand CloseCommand
        {
            get;
            set;
        }

        #endregion

        #region Method Initialize and Overrides
        /// <summary>
        /// Initialize method
        /// </summary>
        public sealed override void Initialize()
        {
            #region Validate Workflow Status
            // Navigation data is refreshed before the commands are built and before the agreement
            // download starts.
            UpdateEnrollmentNavigationData();

            var navData = EnrollmentNavigationDataFromContainer;
           
            #endregion

            CommandsFactory();
            // The task is not awaited, so Initialize returns while the disclosure, registration
            // and PDF download are still running; results reach the view through property changes,
            // and the returned bytes are dropped.
            GetEAgreementAsync();
        }
        /// <summary>
        /// OnAppearing method
        /// </summary>
        public sealed override void OnAppearing()
        {
            Analytics.TrackPageControllerAndMethodAsync(nameof(ElectronicConsentView), nameof(OnAppearing));
            base.OnAppearing();
        }

        /// <summary>
        /// InitializeCommands method
        /// </summary>
        public sealed override void InitializeCommands()
        {
            #region Generefy Commands
            // OnlineAccessAgreementCheckChangedCommand runs synchronously and only recomputes the
            // agree button.
            AgreeCommand = new Command(async () => await OnAgreeCommand());
            OnlineAccessAgreementCheckChangedCommand = new Command(OnlineAccessAgreementCheckChangedAction);
            #endregion
        }

        private void CheckHomeAddressInIdentity()
        {
            // Shows a toast leading to PersonalInformationView only when the identity has no home
            // address but the application principal lists one. It does not stop the caller, so
            // OnAgreeCommand carries on afterwards. For example, an identity without a home
            // address plus a principal with one home address shows the toast, while an identity
            // that has a home address skips the check.
            if (!_identityService.PersonHasHomeAddressInIdentity())
            {
                if (_applicationInformation.Application.Principal.Addresses.ToList()
                    .Exists(match: address => address.IsHomeAddress))
                {
                    _layoutManager.ShowToastMessageWithNavigation(_resourceManager.GetResource<string>(nameof(AppResources.eConsentCheckHomeAddressMessage)), nameof(PersonalInformationView));
                }
            }
        }

        private void UpdateAgreementCheckbox(PdfAgreementEnum agreementEnum)
        {
            Console.WriteLine("///////////////////////// UpdateAgreementCheckbox/////////////////////////////");

            // Only the OnlineAccess value is handled, and any other value leaves the switch with
            // no effect; the button is refreshed only while the online-access agreement has not
            // been recorded yet.
            switch (agreementEnum)
            {
                case PdfAgreementEnum.OnlineAccess:
                    Console.WriteLine("///////////////////////// PdfAgreementEnum.OnlineAccess /////////////////////////////");
                    Console.WriteLine("///////////////////////// ItWasOnlineAccessAgreeded " + ItWasOnlineAccessAgreeded);

                    if (!ItWasOnlineAccessAgreeded)
                    {
                        UpdateEnableButton();
                    }

                    break;
            }
        }

        private void OnlineAccessAgreementCheckChangedAction()
        {
            // Fired when the checkbox changes; it recomputes the agree button from the enabled
            // flag and the checked state.
            UpdateEnableButton();
        }
        #endregion

        #region Command Methods

        /// <summary>
        /// Loads everything the consent page shows, in this order: disclosure detail, profile,
        /// e-access registration, hash, then PDF. Each step uses the result of the one before it,
        /// so the order cannot be rearranged. Any exception stops the sequence and leaves the
        /// checkbox and agree button disabled.
        /// </summary>
        private async Task<byte[]> GetEAgreementAsync()
        {
            try
            {
                // Both controls are switched off first, so the user cannot agree while the
                // document is still loading or after a later step fails.
                IsAgreeButtonEnabled = false;
                IsOnlineAccessAgreementCheckboxEnabled = false;
                

                #region E-Disclosure
                #region URL,PROFILE AND IDENTITY
                // The platform picks the base URL; the document id is appended to it later to form
                // eDisclosureApi.
                var url = Device.RuntimePlatform == Device.iOS ? AppConstants.EDisclosureIosUrl : AppConstants.EDisclosureAndroidUrl;
                var identity = await _identityService.GetIdentityInfoAsync();
                // A missing UtmSource means the customer is not treated as coming from the mobile app.
                if(identity.PersonUtm?.UtmSource?.Contains(value: Constants.CalnezoApp) == true)
                {
                    // The flag is written on both branches, so a value left from an earlier visit
                    // is replaced whenever this code runs.
                    _utmCodeService.IsCustomerComingFromMobileApp = true;
                } else
                {
                    _utmCodeService.IsCustomerComingFromMobileApp = false;
                }
                #endregion
                #region Dislosures

                // When override offers carry offer criteria, those criteria decide which
                // disclosure info is sent; otherwise the helper's default disclosure info is used.
                // Both branches store the same two results.
                if(_overRideOffers!=null && _overRideOffers.OfferCriteria != null)
                {
                    DetailDisclosure eDisclosure = await _enrollEDisclosureApiHandler
                                                                               .GetDisclosureDocumentDetailAsync(_enrollmentInfoHelper.UseOfferCriteriaForDisclosureInfo());
                    _detailDisclosure = eDisclosure;
                    _eDisclosureDocumentId = eDisclosure.EDisclosureDocumentDetailId;
                }
                else
                {
                    DetailDisclosure eDisclosure = await _enrollEDisclosureApiHandler
                                                                               .GetDisclosureDocumentDetailAsync(_enrollmentInfoHelper.GetDisclosureInfo());
                    _detailDisclosure = eDisclosure;
                    _eDisclosureDocumentId = eDisclosure.EDisclosureDocumentDetailId;
                }

                #endregion  
                #endregion

                // The profile is stored on the service, so the dialog call below reads the full
                // name from it.
                var udbUserCurrent = await _udbProfileService.GetProfileAsync();
                _udbProfileService.UdbUser = udbUserCurrent;
                #region E-Access

                // The dialog receives the user's full name, and its result supplies the
                // registration data sent to the e-access registration call.
                Register eAccessRegister = await _dialogService.DisplayAlert(popupModel: _udbProfileService.UdbUser.FullName);

                MobileRegResponse eAccessRegisterInfo = await _enrollEDisclosureApiHandler.GetEAccessRegisterInfo(username: AppConstants.EPolicyUserName, password: AppConstants.EPolicyPassword, eAccessRegister: eAccessRegister);

                ApplicationInformation selectApplicationInformation = _applicationInformation;

                // The returned AccessId is stored on the application information and written to
                // the cache under the application information key; OnAgreeCommand later reads
                // EAccessSecureKey from _applicationInformation.
                selectApplicationInformation.Application.EAccessSecureKey = eAccessRegisterInfo.AccessId;

                await _cacheService.SetAsync(cacheId: _cacheKeyManager.ApplicationInformation, data: selectApplicationInformation);

                //Urls
                #region Urls
                string eAccessLoginUrl = Device.RuntimePlatform == Device.iOS
                ? $"{AppConstants.EAccessIosUrl}{eAccessRegisterInfo.AccessId}"
                : $"{AppConstants.EAccessAndroidUrl}{eAccessRegisterInfo.AccessId}";

                // Both e-access URLs begin with the platform base followed by the AccessId; the
                // open-account form then adds the open-account path and the workflow id.
                string eAccessOpenAccountUrl = Device.RuntimePlatform == Device.iOS
                    ? $"{AppConstants.EAccessIosUrl}{eAccessRegisterInfo.AccessId}{AppConstants.OpenAccountIosUrl}{AppConstants.EAccessWorkflowId}"
                    : $"{AppConstants.EAccessAndroidUrl}{eAccessRegisterInfo.AccessId}{AppConstants.OpenAccountAndroidUrl}{AppConstants.EAccessWorkflowId}";

                string grammarUrl = Constants.GrammarUrl;
                string alphaSingleUrl = string.Format(Constants.GrammarAlphaUrl, Constants.General);
                string onlineAccessUrl = Constants.OnlineAccessUrl;
                string financialPrivacyPolicyUrl = Constants.FinancialPrivacyPolicyUrl;

                // For example, a base URL U and a document id G give U immediately followed by G,
                // with no separator.
                string eDisclosureApi = $"{url}{_eDisclosureDocumentId}";

                string secureKeyAccessId = eAccessRegisterInfo.AccessId.ToString();

                // Seven values are joined with commas in a fixed order; changing the order or any
                // single value changes the hash below.
                var joiningStr = $"{eAccessLoginUrl},{eAccessOpenAccountUrl},{grammarUrl},{alphaSingleUrl},{onlineAccessUrl},{financialPrivacyPolicyUrl},{eDisclosureApi}";

                #endregion

                // The hash input is the access id text directly followed by the joined URLs, with
                // no separator. For example, access id 42 and parts p1 to p7 give the input
                // 42p1,p2,p3,p4,p5,p6,p7. The result is kept in response for the download and for
                // the consent save.
                response = Cryptography.CreateMD5(secureKeyAccessId + joiningStr);
                #endregion

                //Get the EAgreement PDF
                var stopwatch = new System.Diagnostics.Stopwatch();
                // Times only the download; the elapsed value is sent as the event properties of
                // the GetEAgreementAsync event.
                stopwatch.Start();
                // The complete callback does nothing, while the error callback clears the viewer
                // stream, disables the agree button and reports the exception.
                PdfBytes = await _enrollEDisclosureApiHandler.DownloadPdfDocument(secureKeyAccessId: secureKeyAccessId,
                                                                                     completeCallback: signatureResponse =>
                                                                                     {
                                                                                     },
                                                                                     errorCallback: async (exception, statusCode) =>
                                                                                     {
                                                                                         //Set PDF to null
                                                                                         PdfDocumentStream = null;

                                                                                         //Disable Manul Signature Button
                                                                                         IsAgreeButtonEnabled = false;

                                                                                         await TrackEventAsync(eventName: "errorCallback", controllerName: nameof(ElectronicConsentViewModel), methodName: nameof(GetEAgreementAsync), errorMessage: exception.ToString());
                                                                                     }, bearerToken: AppConstants.BearerToken, eDisclosureDocumentId: _eDisclosureDocumentId, response: response, _detailDisclosure: _detailDisclosure);

                stopwatch.Stop();

                await TrackEventAsync(eventName: "GetEAgreementAsync", controllerName: nameof(ElectronicConsentViewModel), methodName: nameof(GetEAgreementAsync), eventProperties: stopwatch.Elapsed.ToString());

                // The second measurement covers turning the bytes into the viewer stream and
                // enabling the checkbox.
                stopwatch.Restart();
                stopwatch.Start();

                var encoding = Encoding.Default;

                Console.WriteLine(encoding.GetString(PdfBytes));

                //Create Stream and assign it to the PDF Document Widget Control
                Stream pdfDocumentBytes = new MemoryStream(PdfBytes);

                // Reached only when PdfBytes is not null, because reading null bytes above throws
                // and sends control to the catch block; setting this property raises the change
                // the PDF viewer binds to.
                PdfDocumentStream = pdfDocumentBytes;

                //Enabling Manul Signature Button
                IsOnlineAccessAgreementCheckboxEnabled = true;

                //Stop Activity Indicator
                IsLoading = false;

                stopwatch.Stop();

                await TrackEventAsync(eventName: "Process e-agreement Pdf", controllerName: nameof(ElectronicConsentViewModel), methodName: nameof(GetEAgreementAsync), eventProperties: stopwatch.Elapsed.ToString());
            }
            catch (Exception ex)
            {
                // Failures are reported with this method's name and the message, and the method
                // then returns whatever PdfBytes holds, which is null on a first run that never
                // reached the download.
                ErrorMessage = ex.Message;
                
                /* Track error on Prisatix */
                await _errorService.AddCustomPrisatixServerErrorAsync(ex, type: _errorService.StructureErrorForPrisatix(new PrisatixError(engine: Constants.Xamarin, className: nameof(ElectronicConsentViewModel), methodName: nameof(GetEAgreementAsync), errorMessage: ErrorMessage)));
            }

            return PdfBytes;
        }

        /// <summary>
        /// Records the online-access agreement, picks the next workflow step, saves the signed
        /// consent and moves on to document ID verification. It relies on response,
        /// _detailDisclosure and EAccessSecureKey, all set by GetEAgreementAsync.
        /// </summary>
        private async Task OnAgreeCommand()
        {
            try
            {
                //Check identity home address and personalinformation home addres
                CheckHomeAddressInIdentity();

                //Update Navigation Data
                UpdateEnrollmentNavigationData();

                // Read after the refresh, so the step statuses and step option set below go onto
                // the current navigation data.
                var navData = EnrollmentNavigationDataFromContainer;

                #region Onlice Access Agreed

                _applicationInformation.Application.OnlineAccessAgreementValue = _ItWasOnlineAccessAgreeded;
                // The timestamp uses the device's local time.
                _applicationInformation.Application.OnlineAccessAgreementDatetime = DateTime.Now;

                if (_applicationInformation.Application.WorkflowStepStatuses != null)
                {
                    // Statuses are copied only when present, so a null list never overwrites the
                    // ones already in the navigation data.
                    navData.WorkflowStepStatuses = _applicationInformation.Application.WorkflowStepStatuses;
                }
                #endregion

                #region Document ID Verification type
                // FEAT 562369 Documemt Verification
                SDTOptions kbaSdt = SDTOptions.WithKBA;
                // Check Custom Workflow config
                if(GetCustomWorkflowConfig != null && GetCustomWorkflowConfig.DocVeriAndKBAInIapply == true)
                {
                    // Starts as WithKBA and switches to WithoutKBA only when the custom workflow
                    // config exists and its flag is true; a missing config keeps WithKBA.
                    kbaSdt = SDTOptions.WithoutKBA;
                }
                // When the product-specific option for the step is WithOutSDT, the step itself is
                // stored; otherwise the returned option is stored. For example, without rewards
                // checking a WithOutSDT result makes SDTOption OpenCheckingAccount. With rewards
                // checking the lookup uses OpenAllAccountsWithPromo, but a WithOutSDT result still
                // stores OpenCheckingAccount.
                if (!HasCalnezoRewardsChecking)
                {
                    navData.SDTOption = _enrollmentInfoHelper.GetProductSpecificSDTOption(workflowEnum: WorkflowStepEnum.OpenCheckingAccount, sdtOption: kbaSdt) == SDTOptions.WithOutSDT ? WorkflowStepEnum.OpenCheckingAccount : _enrollmentInfoHelper.GetProductSpecificSDTOption(workflowEnum: WorkflowStepEnum.OpenCheckingAccount, kbaSdt); 
                }
                else
                {
                    navData.SDTOption = _enrollmentInfoHelper.GetProductSpecificSDTOption(workflowEnum: WorkflowStepEnum.OpenAllAccountsWithPromo, sdtOption: kbaSdt) == SDTOptions.WithOutSDT ? WorkflowStepEnum.OpenCheckingAccount : _enrollmentInfoHelper.GetProductSpecificSDTOption(workflowEnum: WorkflowStepEnum.OpenAllAccountsWithPromo, kbaSdt); 
                }

                #endregion

                #region Optional and required Steps

                // Applicants are loaded even when the loan workflow branch below is skipped.
                IEnumerable<ApplicantPerson> applicantPersons = await _applicantHandler.GetPrimaryAndSecondaryApplicantsAsync();

                if (LoanApplicationIntegrationWorkflow)
                {
                    if (!_enrollmentInfoHelper.IsCroneyAccountFunding())
                    {
                        //The JA applicant adittionals:
                        if (applicantPersons.Any(a => a.IsPrimary == false))
                        {
                            // Applies only to loan-integration applications without account
                            // funding and with a non-primary applicant. The optional joint offer
                            // without the transfer flag takes priority over the required joint
                            // offer, and if neither applies, the option chosen above stays.
                            if (_overRideOffers.OfferCriteria.HasJointIlaWithLoanCheckingAsOptionalOffer && !_overRideOffers.OfferCriteria.HasJointILAWithLoanToTransferAndOpenLoanAsOptionalFlag)
                            {
                                navData.SDTOption = _enrollmentInfoHelper.GetProductSpecificSDTOption(workflowEnum: WorkflowStepEnum.FundingCheckingLoanPaymentForSecondaryApplicant, sdtOption: kbaSdt) == SDTOptions.WithOutSDT ? WorkflowStepEnum.FundingCheckingLoanPaymentForSecondaryApplicant : _enrollmentInfoHelper.GetProductSpecificSDTOption(workflowEnum: WorkflowStepEnum.FundingCheckingLoanPaymentForSecondaryApplicant, kbaSdt);
                            }
                            else if (_overRideOffers.OfferCriteria.HasJointIlaAsRequiredOffer)
                            {
                                navData.SDTOption = _enrollmentInfoHelper.GetProductSpecificSDTOption(workflowEnum: WorkflowStepEnum.OpenCheckingSecondaryAccount, sdtOption: kbaSdt) == SDTOptions.WithOutSDT ? WorkflowStepEnum.OpenCheckingSecondaryAccount : _enrollmentInfoHelper.GetProductSpecificSDTOption(workflowEnum: WorkflowStepEnum.OpenCheckingSecondaryAccount, kbaSdt);
                            }
                        }
                    }
                }
                // The chosen option is stored as the workflow step id through its integer value.
                _applicationInformation.Application.WorkflowInfo.StepId = (int)navData.SDTOption;

                #endregion

                #region PDF EConcent Save

                // Storage data supplies both the consent save and the workflow step passed to the
                // certified-step update.
                EnrollmentStorageData enrollmentStorageData = await _cacheService.GetAsync<EnrollmentStorageData>(cacheId: _cacheKeyManager.EnrollmentStorageData);

                // The profile is fetched again instead of being read from the service, and its
                // tenant prefix is cached below when the save succeeds.
                var udbUserCurrent = await _udbProfileService.GetProfileAsync();

                var statusResponse = await _documentsHandler.SavePDFEConsent(
                                                                             response: response,
                                                                             secureKeyAccessID: _applicationInformation.Application.EAccessSecureKey.ToString(),
                                                                             udbUser: udbUserCurrent,
                                                                             applicationInformation: _applicationInformation,
                                                                             enrollmentStorageData: enrollmentStorageData,
                                                                             _detailDisclosure: _detailDisclosure);

                // The tenant prefix update and the certified-step update happen only when the save
                // reports success; the result of the certified-step update is not checked.
                if (statusResponse)
                {
                    #region Save Enroller Data to cache

                    IApplicationProperties applicationProperties = await _cacheService.GetAsync<IApplicationProperties>(cacheId: _cacheKeyManager.ApplicationProperties);
                    applicationProperties.TenantPrefix = udbUserCurrent.TenantPrefix;
                    await _cacheService.SetAsync(cacheId: _cacheKeyManager.ApplicationProperties, data: applicationProperties);

                    #endregion
                    
                    var completeEnrollResponse = await _enrollEDisclosureApiHandler.UpdateApplicationInformationCertifiedStepAsync(enrollmentStorageData.WorkflowStepEnum);
                }

                #endregion

                #region Navigation To Document ID Verification

                // Navigation runs whether or not the save succeeded; it is skipped only when an
                // exception was thrown earlier in the try block.
                await NavigationService.NavigateAsync<DocumentIdVerificationViewModel, EnrollmentNavigationDataContainer>();

                #endregion
            }
            catch (Exception ex)
            {
                // On any exception the user stays on this page, and the error is reported with
                // OnAgreeCommand as the method name.
                ErrorMessage = ex.Message;

                /* Track error on Prisatix */
                await _errorService.AddCustomPrisatixServerErrorAsync(ex, type: _errorService.StructureErrorForPrisatix(new PrisatixError(engine: Constants.Xamarin, className: nameof(ElectronicConsentViewModel), methodName: nameof(OnAgreeCommand), errorMessage: ErrorMessage)));
            }
        }

        /// <summary>
        /// Toggles the value that ItemSelected produces for the given index: it adds the value when
        /// absent, removes it when present, then recomputes the agree button. For example, two
        /// calls with the same index add the value and then remove it.
        /// </summary>
        public void AddRemoveItems(ObservableCollection<string> selectedValue, int itemSelected)
        {
            if (selectedValue.IndexOf(ItemSelected(itemSelected)) == -1)
            {
                selectedValue?.Add(ItemSelected(itemSelected));
            }
            else
            {
                selectedValue?.Remove(ItemSelected(itemSelected));
            }

            UpdateEnableButton();
        }

        private void UpdateEnableButton()
        {
            // The button is enabled only when the checkbox has been enabled by a finished download
            // and OnlineAccessAgreementCheckboxChecked is true; if either is false, the button
            // stays disabled.
            IsAgreeButtonEnabled = (_isOnlineAccessAgreementCheckboxEnabled)
                                   && OnlineAccessAgreementCheckboxChecked;
        }
        #endregion
    }
}
