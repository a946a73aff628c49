/*
 * Shows one PDF agreement chosen by navigation query values and submits the member's agreement to
 * it. ApplyQueryAttributes reads the agreement number and an access URL from the query. It stores
 * both in fields, loads the PDF stream and exposes it through DocumentStream. AgreeOnlineAsync
 * later reads those same fields. It sends the agreement with the member's withdrawal balance
 * accounts and then chooses the next screen from the HTTP result. Query attributes must therefore
 * be applied before agreeing, or the call uses the enum's zero value and a null URL.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Models.Intercept;
using Jalvitor.Udb.Models.Interceptor;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Microsoft.AspNetCore.Http.Features;


namespace Jalvitor.Udb.Mobile.ViewModels.General
{
    public sealed partial class AgreementCTAViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Members
        /// <summary>
        /// Services supplied by the constructor; being readonly, each is assigned only there.
        /// </summary>
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly IAgreementsApiHandler _agreementsApiHandler;
        private readonly IVerticalsHelpers _verticalsHelpers;
        private readonly IResourceManager _resourceManager;
        private readonly ILoadingService _loadingService;
        private readonly IClientHandlerNativeService _clientHandlerNativeService;
        private readonly IFingerPrintService _fingerPrintService;
        private readonly IInterceptsApiHandler _interceptsApiHandler;
        private readonly IDirectDepositServiceApiHandler _directDepositServiceApiHandler;
        private readonly IUdbAccountService _udbAccountService;
        private readonly ICacheService _cacheService;
        private readonly IContactsServiceApiHandler _contactServiceApiHandler;
        private readonly IRIAHelper _RIAHelper;

        private string _titleText;
        private string _agreeTextButton;
        private Stream _documentStream;
        /// <summary>
        /// Set from the "Attechment" query value; picks the PDF, is sent as an integer agreement
        /// id, and selects the alert shown when agreeing throws.
        /// </summary>
        private PdfAgreementEnum _pdfAgreementEnum;
        /// <summary>
        /// Starts as the URL-decoded query value, is passed to the agree call, and is replaced by
        /// the URL a successful response returns.
        /// </summary>
        private string _accessAgreementUrl;
        private bool _initIntercepts = false;
        private ICommand _agreeCommand;
        #endregion

        #region Constructor
        
        public AgreementCTAViewModel(
            INightlyMaintenanceService nightlyMaintenanceService,
            INavigationService navigationService,
            IErrorService errorService,
            IAgreementsApiHandler agreementsApiHandler,
            IVerticalsHelpers verticalsHelpers,
            IResourceManager resourceManager,
            ILoadingService loadingService,
            IClientHandlerNativeService clientHandlerNativeService,
            IFingerPrintService fingerPrintService,
            IInterceptsApiHandler interceptsApiHandler,
            IDirectDepositServiceApiHandler directDepositServiceApiHandler,
            IUdbAccountService udbAccountService,
            ICacheService cacheService,
            IContactsServiceApiHandler contactsServiceApiHandler,
            IRIAHelper rIAHelper)
        {
            _navigationService = navigationService;
            _errorService = errorService;
            _agreementsApiHandler = agreementsApiHandler;
            _verticalsHelpers = verticalsHelpers;
            _resourceManager = resourceManager;
            _loadingService = loadingService;
            _clientHandlerNativeService = clientHandlerNativeService;
            _fingerPrintService = fingerPrintService;
            _interceptsApiHandler = interceptsApiHandler;
            _directDepositServiceApiHandler = directDepositServiceApiHandler;
            _udbAccountService = udbAccountService;
            _cacheService = cacheService;
            _contactServiceApiHandler = contactsServiceApiHandler;
            _RIAHelper = rIAHelper;
        }
        #endregion

        #region Methods

        #region Public Methods
        public override sealed void InitializeCommands()
        {
        }

        /// <summary>
        /// The two keys are checked independently, so a missing key leaves that field's previous
        /// value in place.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey("Attechment"))
            {
                // A non-numeric value makes Int32.Parse throw; any integer casts to the enum, e.g.
                // "3" becomes value 3 whether or not a named member has it.
                _pdfAgreementEnum = (PdfAgreementEnum)(Int32.Parse(query["Attechment"]));
                // DocumentStream is assigned the same stream the field already holds, so the
                // property and the field refer to one stream.
                _documentStream = _verticalsHelpers.GetPdf(_pdfAgreementEnum, Context);
                DocumentStream = _documentStream;
            }

            if (query.ContainsKey(XfSuiteConstants.AccessAgreementUrl))
            {
                // The URL arrives percent-encoded inside the query string, so it is decoded before
                // use; for example "%3A" becomes ":".
                _accessAgreementUrl = HttpUtility.UrlDecode(query[XfSuiteConstants.AccessAgreementUrl]);
            }
        }
        
        public override sealed void OnDisappearing()
        {
        }
        #endregion

        #endregion

        #region Public Properties

        /// <summary>
        /// These properties only read and write their backing fields; setting one raises no change
        /// notification.
        /// </summary>
        public string TitleText
        {
            get => _titleText;
            set { _titleText = value; }
        }

        public string AgreeTextButton
        {
            get => _agreeTextButton;
            set { _agreeTextButton = value; }
        }

        public Stream DocumentStream
        {
            get => _documentStream;
            set => _documentStream = value;
        }

        public ICommand AgreeCommand
        {
            get => _agreeCommand;
            set => _agreeCommand = value;
        }


        #endregion

        

        /// <summary>
        /// Agrees, then follows one of three outcomes: an identity-confirmation URL in the
        /// response, a plain success, or an error body.
        /// </summary>
        private async void AgreeOnlineAsync()
        {
            try
            {
                // The loader is hidden on every return path, in the catch block and again in
                // finally, so it is hidden whichever branch ends the method.
                _loadingService.Show();
                // AgreementCTA_Agree
                Task.Factory.StartNew(() => _RIAHelper.LevelUpRequirement(RiaRequirement.AGREEMENTCTA_AGREE,
                    CampaignEnum.EmailApplicationReceived,
                    new KeyValuePair<TemplatePropertiesEnum, string>(TemplatePropertiesEnum.ReplacePlaceHolder,
                        ReplaceTemplatesTypeEnum.Email.ToString())));
                // The member information supplies the withdrawal balance accounts sent with the
                // agreement.
                var memberInfo = await _contactServiceApiHandler.GetMemberInformation();
                var response = await _agreementsApiHandler.Agreement_AgreeV2(Convert.ToInt32(_pdfAgreementEnum),
                    memberInfo.WithdrawalBalanceAccounts, _accessAgreementUrl);

                // A null response is turned into an exception so the catch block logs it and shows
                // the agreement-specific alert.
                if (response == null)
                {
                    throw new HttpRequestException("Service response error.");
                }
                
                if (response.IsSuccessStatusCode)
                {
                    var javaScriptSerializer = await response.Content.ReadAsStringAsync();
                    // The success body is read as JSON; a non-empty AccessAgreementUrl in it means
                    // identity must be confirmed before continuing.
                    var documentSigned = JsonConvert.DeserializeObject<DocuSignResponse>(javaScriptSerializer);
                    
                    if (!string.IsNullOrEmpty(documentSigned.AccessAgreementUrl))
                    {
                        _accessAgreementUrl = documentSigned.AccessAgreementUrl;
                        await _navigationService.GoToConfirmIdentity(_accessAgreementUrl, true);
                        _loadingService.Hide();
                        return;
                    }
                    
                    // With no further URL, the agreement route is reopened with the same agreement
                    // number and no transition animation, and a flow property keyed by the enum's
                    // name is then set.
                    await ((AppShell) AppShell.Current).NavigateToAsync(
                        $"{UdbConstants.NavigationRoutes.AgreementsCTA}?{PageParameters.Attechment}={Convert.ToInt32(_pdfAgreementEnum)}&{BaseRoutesConstants.Transition}={Convert.ToInt32(BaseAnimationEnum.None)}");
                    ResourceManager.SetFlowPropertyFor<AccountsCTAResponse>(_pdfAgreementEnum.ToString(),
                        PageResourceManager.AwnsertEmailLabel, AwsEmailValue.Access);
                    _loadingService.Hide();
                    return;
                }
                
                
                // For a failed status, the body decides whether to alert; an empty body always
                // shows the generic alert.
                var responseString = await response.Content.ReadAsStringAsync();
                if (!string.IsNullOrEmpty(responseString))
                {
                    var exceptionResponse = JsonConvert.DeserializeObject<ExceptionResponse>(responseString);

                    // The alert appears when the body does not parse, has empty Data, or Data
                    // lacks "Invalid Arguments"; only that exact text in Data suppresses it.
                    if (exceptionResponse == null || string.IsNullOrEmpty(exceptionResponse.Data) ||
                        !exceptionResponse.Data.Contains("Invalid Arguments"))
                    {
                        await _navigationService.GoToAlertModal("Oops!",
                            "Looks like something's gotten a bit confused on our end. No worries though, if you could please navigate back to the sign-a-document section and have another crack at it, we'll be all good ",
                            AlertSheetType.AlertButton);
                    }
                }
                else
                {
                    await _navigationService.GoToAlertModal("Oops!",
                        "Looks like something's gotten a bit confused on our end. No worries though, if you could please navigate back to the sign-a-document section and have another crack at it, we'll be all good ",
                        AlertSheetType.AlertButton);
                }
                _loadingService.Hide();
            }
            catch(Exception ex)
            {
                _loadingService.Hide();
                await _errorService.LogAsync(ex,"AgreementCTAViewModel.AgreeOnlineAsync()", "API");
                // After logging, the two ACH authorization agreements show an external-account
                // alert; every other agreement calls FetchPlaidPopUp with the current account's
                // Option3.
                switch (_pdfAgreementEnum)
                {
                    case PdfAgreementEnum.SignleOwnerAchAuthorization:
                        {
                            await _navigationService.GoToAlertModal("Add External Account",
                                "Something in our services is not working as expected, please try again later",
                                AlertSheetType.AlertButton);
                            
                            break;
                        }
                    case PdfAgreementEnum.MultipleOwnerAchAuthorization:
                        {
                            await _navigationService.GoToAlertModal("Add External Account",
                                "Something in our services is not working as expected, please try again later",
                                AlertSheetType.AlertButton);
                            
                            break;
                        }
                    default:
                        await _verticalsHelpers.FetchPlaidPopUp(MainViewModel.CurrentAccount.Option3);
                        break;
                }
            }
            finally
            {
                // Runs after every exit, including the early returns on success.
                _loadingService.Hide();
            }
        }
    }
}
