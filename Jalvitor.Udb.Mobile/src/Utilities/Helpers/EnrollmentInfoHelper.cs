/*
 * Holds the state of one enrollment in progress and fills it from the enrollment, document,
 * profile and local-storage services. The state covers the current application, its applicants,
 * the documents requested for it and its products. Most API calls invoke the callable returned by
 * the handler at once and store the awaited result in a public property. SetApplicationAsync keeps
 * ApplicationInformation and _applicationProperties.ApplicationId in step, and later calls such as
 * GoToNextEnrollmentPageAsync and GoToDocRequestScreen read that shared id. Calls aimed at a
 * product type first call UpdateEnrollmentHeader and only then fetch.
 * ClearApplicationPropertiesandCache resets the data that came from the server, while
 * ResetLocalData resets the locally kept enrollment.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    using Jalvitor.Udb.Client.Services;
    using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
    using Jalvitor.Udb.Mobile.Utilities.Enumerations;
    using Jalvitor.Udb.Models.Accounts;
    using Jalvitor.Elrilia.Models.Enrollment.Applicant;
    using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
    using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
    using Jalvitor.Udb.Mobile.Utilities.Constants;
    using Jalvitor.Udb.Models.Enrollment.Application;
    using Jalvitor.Udb.Models.Enrollment.Bundling;
    using Jalvitor.Udb.Models.Enrollment.Documents;
    using Jalvitor.Udb.Models.Enrollment.EnrollVerifyExistingCustomer;
    using Jalvitor.Udb.Models.Enrollment.YourApplications;
    using Jalvitor.Udb.Models.Product;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Web;

    /// <summary>
    /// Enrollment info helper.
    /// </summary>
    /// <seealso cref="IEnrollmentInfoHelper" />
    public sealed class EnrollmentInfoHelper : IEnrollmentInfoHelper
    {
        /// <summary>
        /// The selected work flow.
        /// </summary>
        private SDTOptions _selectedWorkFlow;

        /// <summary>
        /// Represents _selectedWorkFlow for the Money Plus process.
        /// </summary>
        private MPOptions _MP_selectedWorkFlow;
        /// <summary>
        ///  Defines the Navigation Service used throughout the app.
        /// </summary>
        private readonly INavigationService _navigationService;

        /// <summary>
        /// Defines the enroll API handler.
        /// </summary>
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IEnrollApiHandler _enrollApiHandler;

        /// <summary>
        /// The command manager.
        /// </summary>
        private readonly ICommandManager _commandManager;

        /// <summary>
        /// The loading service.
        /// </summary>
        private readonly ILoadingService _loadingService;

        /// <summary>
        /// The dialog service.
        /// </summary>
        private readonly IDialogService _dialogService;

        /// <summary>
        /// The application properties.
        /// </summary>
        private readonly IApplicationProperties _applicationProperties;

        /// <summary>
        /// The local storage manager.
        /// </summary>
        private readonly ILocalStorageManager _localStorageManager;

        /// <summary>
        /// Defines the enroll applicant API handler.
        /// </summary>
        private readonly IEnrollApplicantApiHandler _enrollApplicantApiHandler;

        /// <summary>
        /// The enroll applicant document API handler.
        /// </summary>
        private readonly IEnrollApplicantDocumentApiHandler _enrollApplicantDocumentApiHandler;

        /// <summary>
        /// The resource manager.
        /// </summary>
        private readonly IResourceManager _resourceManager;

        /// <summary>
        /// The toast service.
        /// </summary>
        private readonly IToastService _toastService;

        /// <summary>
        /// The layout manager.
        /// </summary>
        private readonly ILayoutManager _layoutManager;

        /// <summary>
        /// The profile service.
        /// </summary>
        private readonly IUdbProfileService _udbProfileService;

        /// <summary>
        /// Preferences service
        /// </summary>
        private readonly IPreferencesService _preferencesService;

        /// <summary>
        /// Refresh Token Helper
        /// </summary>
        private readonly IRefreshTokenHelper _refreshTokenHelper;

        /// <summary>
        /// Defines  the cache service.
        /// </summary>
        private readonly ICacheService _cacheService;

        /// <summary>
        /// Defines  the error service.
        /// </summary>
        private readonly IErrorService _errorService;

        /// <summary>
        /// Defines  the UTM Code service.
        /// </summary>
        private readonly IUtmCodeService _utmCodeService;

        /// <summary>
        /// Defines the local storage key handler.
        /// </summary>
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;

        /// <summary>
        /// Defines the invest API handler.
        /// </summary>
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IInvestApiHandler _investApiHandler;
        /// <summary>
        /// The selected work flow for the CD process.
        /// </summary>
        private CDOptions _cdSelectedWorkFlow;

        /// <summary>
        /// Workflow enumeration
        /// </summary>
        private WorkflowEnum _workflowEnum;

        /// <summary>
        /// The application id.
        /// </summary>
        private Guid applicationId;

        /// <summary>
        /// The investment account response.
        /// </summary>
        private InvestAccountResponse _investmentAccountResponse;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnrollmentInfoHelper" /> class.
        /// </summary>
        /// <param name="navigationService">The _navigationService.</param>
        /// <param name="enrollApiHandler">The enrollApiHandler.</param>
        /// <param name="commandManager">The _commandManager.</param>
        /// <param name="loadingService">The loadingService.</param>
        /// <param name="dialogService">The _dialogService.</param>
        /// <param name="applicationProperties">The applicationProperties<see cref="IApplicationProperties" />.</param>
        /// <param name="localStorageManager">The localStorageManager<see cref="ILocalStorageManager" />.</param>
        /// <param name="enrollApplicantApiHandler">The enrollApplicantApiHandler<see cref="IEnrollApplicantApiHandler" />.</param>
        /// <param name="enrollApplicantDocumentApiHandler">The enrollApplicantDocumentApiHandler<see cref="IEnrollApplicantDocumentApiHandler" />.</param>
        /// <param name="cacheService">The cacheService<see cref="ICacheService" />.</param>
        /// <param name="errorService">The errorService<see cref="IErrorService" />.</param>
        /// <param name="udbProfileService">The udbProfileService<see cref="IUdbProfileService" />.</param>
        /// <param name="preferencesService">The preferencesService<see cref="IPreferencesService" />.</param>
        /// <param name="resourceManager"></param>
        /// <param name="toastService"></param>
        /// <param name="utmCodeService"></param>
        /// <param name="localStorageKeyHandler"></param>
        /// <param name="refreshTokenHelper"></param>
        /// <param name="investApiHandler"></param>
        public EnrollmentInfoHelper(INavigationService navigationService,
                                    Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IEnrollApiHandler enrollApiHandler,
                                    ICommandManager commandManager,
                                    ILoadingService loadingService,
                                    IDialogService dialogService,
                                    IApplicationProperties applicationProperties,
                                    ILocalStorageManager localStorageManager,
                                    IEnrollApplicantApiHandler enrollApplicantApiHandler,
                                    IEnrollApplicantDocumentApiHandler enrollApplicantDocumentApiHandler,
                                    ICacheService cacheService,
                                    IErrorService errorService,
                                    IUdbProfileService udbProfileService,
                                    IPreferencesService preferencesService,
                                    IRefreshTokenHelper refreshTokenHelper,
                                    IResourceManager resourceManager,
                                    IToastService toastService,
                                    IUtmCodeService utmCodeService,
                                    ILocalStorageKeyHandler localStorageKeyHandler,
                                    IInvestApiHandler investApiHandler,
                                    ILayoutManager layoutManager)
        {
            // Each injected service is stored as given with no null check, so a missing service
            // shows up only as a NullReferenceException in the first method that uses it.
            _navigationService = navigationService;
            _enrollApiHandler = enrollApiHandler;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _applicationProperties = applicationProperties;
            _localStorageManager = localStorageManager;
            _enrollApplicantApiHandler = enrollApplicantApiHandler;
            _enrollApplicantDocumentApiHandler = enrollApplicantDocumentApiHandler;
            this._cacheService = cacheService;
            this._errorService = errorService;
            _udbProfileService = udbProfileService;
            _preferencesService = preferencesService;
            _refreshTokenHelper = refreshTokenHelper;
            _resourceManager = resourceManager;
            _toastService = toastService;
            _utmCodeService = utmCodeService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _investApiHandler = investApiHandler;
            _layoutManager = layoutManager;
        }

        /// <summary>
        /// Checks the employment address.
        /// </summary>
        private void CheckEmployementAddress()
        {
        }

        /// <summary>
        /// The application being worked on, as the enrollment service last returned it.
        /// </summary>
        public ApplicationInformation ApplicationInformation { get; set; }
        /// <summary>
        /// This property and the next three are neither filled nor reset by any method of this
        /// class, including ClearApplicationPropertiesandCache and ResetLocalData; they keep
        /// whatever a caller last assigned.
        /// </summary>
        public Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicantPortfolioAnswerResponse ApplicantPortfolioAnswerResponse { get; set; }
        public Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.MpGoalLimit MpGoalLimit { get; set; }
        public string PageDataJson { get; set; }
        public bool IsD4c2c { get; set; }

        /// <summary>
        /// The applicants of the current application.
        /// </summary>
        public List<ApplicantPerson> Applicants { get; set; }

        /// <summary>
        /// The documents the bank asks of the applicants of the current application.
        /// </summary>
        public List<ApplicantDocument> RequestedDocuments { get; set; }

        /// <summary>
        /// The products of the current consumer deposit application.
        /// </summary>
        public List<SimpleProduct> Products { get; set; }

        /// <summary>
        /// The isNewRegisterUser flag is passed as the bootstrap argument along with the UTM codes
        /// string. SetApplicationAsync then reads ApplicationId from the result, so this expects
        /// the service to return an application.
        /// </summary>
        public async Task GetCurrentApplicationAsync(Guid token, bool isNewRegisterUser = false)
            => await SetApplicationAsync(await _enrollApiHandler.GetCurrentApplication(CancellationToken.None, _utmCodeService.GetUTMCodesForAPIPayloadToString(), bootstrap: isNewRegisterUser)());

        /// <summary>
        /// The CD variant passes isNewRegisterUser positionally, then the fixed CD application
        /// type, branch, bank organization and CD organization constants, with null product codes.
        /// </summary>
        public async Task GetCurrentApplicationAsyncCD(Guid token, bool isNewRegisterUser = false)
            => await SetApplicationAsync(await _enrollApiHandler.GetCurrentApplication(CancellationToken.None, _utmCodeService.GetUTMCodesForAPIPayloadToString(), isNewRegisterUser,
                EnrollmentConstants.CDApplicationTypeName, EnrollmentConstants.BranchId, null, EnrollmentConstants.BankOrganizationId, EnrollmentConstants.CDOrganization)());

        /// <summary>
        /// The result is true only when a response came back and its Success is true; a null
        /// response counts as false.
        /// </summary>
        public async Task<bool> GetConfirmIdentity(Guid token, EnrollVerifyExistingCustomer enrollVerifyExistingCustomer)
            => (await _enrollApiHandler.ConfirmAdditionalOwnerIdentity(token, enrollVerifyExistingCustomer)())?.Success == true;

        public async Task GetDocumentInfo(ApplicationInformation applicationInformation = null)
        {
            // Uses the passed application if there is one, otherwise keeps the current one; at
            // least one of them must be non-null because the next line reads its ApplicationId.
            ApplicationInformation = applicationInformation ?? ApplicationInformation;
            // A null response becomes an empty list, so RequestedDocuments is never null after
            // this call and Count is always safe.
            RequestedDocuments = (await _enrollApplicantDocumentApiHandler.GetRequestedDocuments(ApplicationInformation.ApplicationId, CancellationToken.None)())?.ToList() ?? new List<ApplicantDocument>();
            // Sets the flag from the document count; for example, 0 documents gives false and 2
            // documents give true.
            _applicationProperties.IsDocumentTrue = RequestedDocuments.Count > 0;
        }

        public async Task GetMPODocumentInfo(ApplicationInformation applicationInformation = null)
        {
            // The header is set to MPO with the id of whichever application GetDocumentInfo will
            // use, or to a null id when neither exists. It is set before the document request goes
            // out.
            _enrollApiHandler.UpdateEnrollmentHeader(ProductType.MPO, (applicationInformation ?? ApplicationInformation)?.ApplicationId);
            await GetDocumentInfo(applicationInformation);
        }

        public async Task GetCDDocumentInfo()
        {
            // Same order as the MPO case, with the CD type and only the current application's id.
            _enrollApiHandler.UpdateEnrollmentHeader(ProductType.CD, ApplicationInformation?.ApplicationId);
            await GetDocumentInfo();
        }

        /// <summary>
        /// Fetches the application for the single product code and makes it current, which also
        /// updates the shared application id.
        /// </summary>
        public async Task GetApplicationAsync(string productCode)
            => await SetApplicationAsync(await GetCurrentApplicationData(productCode));

        public async Task GoToNextEnrollmentPageAsync(Guid applicantId)
        {
            // The order matters: the workflow is advanced on the server first, then the applicants
            // are reloaded, and only then is the workflow page opened, so that page reads the
            // refreshed Applicants.
            await _enrollApiHandler.NextWorkFlow(_applicationProperties.ApplicationId)();
            await GetApplicantInfo(_applicationProperties.ApplicationId);
            await _navigationService.GoToAsync(Constant.EnrollmentWorkflowUri);
        }

        /// <summary>
        /// Unlike RequestedDocuments, a null response leaves Applicants null rather than empty.
        /// </summary>
        public async Task GetApplicantInfo(Guid applicationId)
            => Applicants = (await _enrollApiHandler.GetApplicantInfo(CancellationToken.None, applicationId)())?.ToList();

        /// <summary>
        /// Wraps the code in a one-element list and returns the application without storing it.
        /// GetApplicationAsync is the caller that stores it through SetApplicationAsync.
        /// </summary>
        public Task<ApplicationInformation> GetCurrentApplicationData(string productCode)
            => _enrollApiHandler.GetCurrentApplication(CancellationToken.None, _utmCodeService.GetUTMCodesForAPIPayloadToString(), productCodes: new List<string> { productCode })();

        public Task<ApplicationInformation> GetCDCurrentApplicationData(List<string> productCode, ProductType productType)
        {
            // The id in the header is null because no application is known yet; the header still
            // carries the product type for the fetch that follows.
            _enrollApiHandler.UpdateEnrollmentHeader(productType, null);
            // Uses EnrollmentConstants.BootStrap for the bootstrap argument instead of a caller
            // flag, together with the same CD type, branch and organization constants as
            // GetCurrentApplicationAsyncCD.
            return _enrollApiHandler.GetCurrentApplication(CancellationToken.None, _utmCodeService.GetUTMCodesForAPIPayloadToString(), EnrollmentConstants.BootStrap,
                EnrollmentConstants.CDApplicationTypeName, EnrollmentConstants.BranchId, productCode, EnrollmentConstants.BankOrganizationId, EnrollmentConstants.CDOrganization)();
        }

        public async Task ClearApplicationPropertiesandCache(bool clearDataForNewApplication = false)
        {
            // Drops every piece of server data held for the current application.
            // ApplicationEnrollment and WorkFlow are left alone; ResetLocalData handles those.
            ApplicationInformation = null;
            Applicants = null;
            RequestedDocuments = null;
            Products = null;
            // Guid.Empty marks that no application is selected, so id-based calls made before the
            // next SetApplicationAsync send an empty id.
            _applicationProperties.ApplicationId = Guid.Empty;
            _applicationProperties.IsContinueEnrollment = false;
            // Product codes and the enrollment cache are cleared only when a new application is
            // started; otherwise they survive so the same products can be reused.
            if (clearDataForNewApplication)
            {
                _applicationProperties.ProductCode = null;
                _applicationProperties.ProductCodes = null;
                await ClearEnrolCache();
            }
        }

        /// <summary>
        /// Fetches the application with its applicants by id without storing it; callers decide
        /// whether it becomes current.
        /// </summary>
        public Task<ApplicationInformation> GetApplicationDetailsAsync(Guid applicationID)
            => _enrollApiHandler.GetApplicationApplicantsByApplicationId(applicationID)();

        public Task ClearEnrolCache()
        {
            // Removes every cache entry whose key begins with the user id followed by "_Enroll";
            // for example, user 42 loses keys starting "42_Enroll", while other users' entries
            // stay.
            _cacheService.RemoveStartingWith($"{_applicationProperties.UdbUserId}_Enroll");
            return Task.CompletedTask;
        }

        /// <summary>
        /// When an existing application is selected, it is reloaded by the stored id and the
        /// product codes and type are not used. Otherwise a new CD application is fetched for them.
        /// Either way the result becomes current.
        /// </summary>
        public async Task GetCDApplicationAsync(List<string> productCode, ProductType productType, bool isExistingApplicationSelected = false)
            => await SetApplicationAsync(isExistingApplicationSelected
                ? await GetApplicationDetailsAsync(_applicationProperties.ApplicationId)
                : await GetCDCurrentApplicationData(productCode, productType));

        /// <summary>
        /// Sends the codes and name as one bundle creation request and returns the service's
        /// response unchanged.
        /// </summary>
        public Task<BundleCreateResponse> CreateBundle(List<string> productCode, string bundleNames)
            => _enrollApiHandler.CreateBundle(new BundleCreateRequest { ProductCodes = productCode, BundleName = bundleNames })();

        /// <summary>
        /// The two flags are copied into the request as given; both default to false.
        /// </summary>
        public Task<BundleApplication> CreateBundleApplication(Guid bundlePublicID, bool isSecondApplication = false, bool isSpecialCase = false)
            => _enrollApiHandler.CreateBundleApplication(new BundleApplicationRequest { BundlePublicId = bundlePublicID, IsSecondApplication = isSecondApplication, IsSpecialCase = isSpecialCase })();

        /// <summary>
        /// Falls back to the invest organization when there is no application or it has no
        /// organization id. The result is true only when Accepted comes back true.
        /// </summary>
        public async Task<bool> IsElectronicAgreementAccepted()
            => (await _enrollApiHandler.IsElectronicAgreementAccepted(ApplicationInformation?.OrganizationId ?? EnrollmentConstants.InvestOrganizationId, EnrollmentConstants.EConsentLink)())?.Accepted == true;

        public async Task GetCDProduDetails(List<string> productCode)
        {
            // A null response leaves Products null, which also makes the product name below null.
            Products = (await _enrollApiHandler.GetProductsFromProductCode(productCode)())?.ToList();
            // Only the first product's display name is kept, even when several codes were
            // requested.
            _applicationProperties.ProductName = Products?.FirstOrDefault()?.displayName;
            // The codes are stored even when the lookup returned nothing.
            _applicationProperties.ProductCodes = productCode;
        }

        /// <summary>
        /// Cancels the bundle on the server and awaits it; local state such as
        /// ApplicationInformation is left as it is.
        /// </summary>
        public async Task CancelBundleApplication(Guid bundlePublicID)
            => await _enrollApiHandler.CancelBundle(bundlePublicID)();

        /// <summary>
        /// UdbUserId must hold a decimal integer; int.Parse throws FormatException otherwise.
        /// </summary>
        public async Task<ObservableCollection<AllApplicationsResponse>> GetApplicationList()
            => await GetAllApplicationAsync(int.Parse(_applicationProperties.UdbUserId));

        /// <summary>
        /// A null result from the service becomes an empty collection, so callers can enumerate it
        /// without a null check.
        /// </summary>
        public async Task<ObservableCollection<AllApplicationsResponse>> GetAllApplicationAsync(int userId)
            => new ObservableCollection<AllApplicationsResponse>(await _enrollApiHandler.GetAllApplicationsAsync(userId, CancellationToken.None) ?? new List<AllApplicationsResponse>());

        public async Task GoToDocRequestScreen(ProductType productType)
        {
            // Sets the header for the given product type and the stored id, then reloads that
            // application and hands it to GetDocumentInfo, which makes it current before the
            // document page opens.
            _enrollApiHandler.UpdateEnrollmentHeader(productType, _applicationProperties.ApplicationId);
            await GetDocumentInfo(await GetApplicationDetailsAsync(_applicationProperties.ApplicationId));
            await _navigationService.GoToAsync(Constant.DocumentRequestUri);
        }

        /// <summary>
        /// Returns the first bundle application whose type equals the name exactly (a
        /// case-sensitive comparison), or null when none matches.
        /// </summary>
        public async Task<AllApplicationsResponse> CheckInflightBundleApplication(string bunldeName)
            => (await GetApplicationList()).FirstOrDefault(application => application.IsBundle && application.TypeOfApplication == bunldeName);

        /// <summary>
        /// True when the service returned any CTA data; a null response or null Data gives false.
        /// </summary>
        public async Task<bool> GetLatestCTADateandTime(string ctaType)
            => (await _enrollApiHandler.GetLatestCTA(ctaType))?.Data != null;

        /// <summary>
        /// Checks a single code; true only when the response, its Data and IsValid are all present
        /// and true.
        /// </summary>
        public async Task<bool> VerifyProductCodes(string productCode)
            => (await _enrollApiHandler.GetProductsVerification(new List<string> { productCode }))?.Data?.IsValid == true;

        /// <summary>
        /// new Uri needs an absolute, well-formed link and throws UriFormatException otherwise. The
        /// query value is URL-decoded, and the result is null when the product code parameter is
        /// missing.
        /// </summary>
        public string GetProductCodefromLink(string link)
            => HttpUtility.ParseQueryString(new Uri(link).Query)[Constant.ProductCode];

        /// <summary>
        /// The account of the application in progress: its first product, its first applicant as the
        /// owner and its second as the co-owner (none while no product is chosen).
        /// </summary>
        public Jalvitor.Udb.Models.UserAccountModel GetEntireUserAccountModel()
        {
            var productCode = Products?.FirstOrDefault()?.productCode;
            // With no products loaded, or when the first product has no code, no account model is
            // built.
            if (string.IsNullOrEmpty(productCode))
                return null;
            // ElementAtOrDefault yields null past the end of the list, so a single applicant gives
            // no co-owner, and applicants after the second are ignored.
            var owner = Applicants?.ElementAtOrDefault(0)?.Person;
            var coOwner = Applicants?.ElementAtOrDefault(1)?.Person;
            // The member class follows from the co-owner: one applicant gives INDIVIDUAL and two
            // give JOINT.
            return new Jalvitor.Udb.Models.UserAccountModel
            {
                AccountData = new Jalvitor.Udb.Models.AccountData
                {
                    ProductCode = productCode,
                    OwnerEmail = owner?.Email,
                    OwnerFirstName = owner?.FirstName,
                    OwnerLastName = owner?.LastName,
                    CoOwnerEmail = coOwner?.Email,
                    CoOwnerFirstName = coOwner?.FirstName,
                    CoOwnerLastName = coOwner?.LastName,
                    LegalEntityTypeProductGroupAssociationId = (int)(coOwner == null ? EnrollmentConstants.MemberClassType.INDIVIDUAL : EnrollmentConstants.MemberClassType.JOINT)
                }
            };
        }

        /// <summary>
        /// The signed-in member's number: the customer id of the profile.
        /// </summary>
        public async Task<string> GetMemberNumber()
            => (await _udbProfileService.GetCustomerDetails(CancellationToken.None))?.CustomerId;

        /// <summary>
        /// Keeps the application as the current one and its id in the application's properties.
        /// </summary>
        private Task SetApplicationAsync(ApplicationInformation applicationInformation)
        {
            ApplicationInformation = applicationInformation;
            // Callers such as GoToNextEnrollmentPageAsync, GoToDocRequestScreen and
            // GetApplicationInformation read this shared id, so it has to change together with
            // ApplicationInformation.
            _applicationProperties.ApplicationId = applicationInformation.ApplicationId;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The enrollment kept locally while an application is filled in.
        /// </summary>
        public Jalvitor.Udb.Mobile.Models.Enrollment.ApplicationEnrollment ApplicationEnrollment { get; private set; } = new Jalvitor.Udb.Mobile.Models.Enrollment.ApplicationEnrollment();

        /// <summary>
        /// The saved application whose workflow is resumed.
        /// </summary>
        public Jalvitor.Udb.Mobile.Models.Enrollment.WorkflowInformation WorkFlow { get; set; }

        /// <summary>
        /// Cleared by ResetLocalData; no other method here reads or writes it.
        /// </summary>
        public object PreviousProductInformation { get; set; }

        /// <summary>
        /// This property and the next two are not reset by ResetLocalData or
        /// ClearApplicationPropertiesandCache.
        /// </summary>
        public bool HasDesktopApplicationProceeded { get; set; }

        public Jalvitor.Udb.Mobile.Models.Enrollment.ApplicationType? ApplicationTypeMitek { get; set; }

        public bool IsMitekExpired { get; set; }

        public Task ResetLocalData()
        {
            // A new instance replaces the old one instead of clearing it, so any caller still
            // holding the old enrollment keeps its data.
            ApplicationEnrollment = new Jalvitor.Udb.Mobile.Models.Enrollment.ApplicationEnrollment();
            // Only the local enrollment, workflow and previous product are reset;
            // ApplicationInformation and the shared application id stay.
            WorkFlow = null;
            PreviousProductInformation = null;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Takes the saved application as the one being filled in: its id, its products and its
        /// workflow.
        /// </summary>
        public Task SetLocalDataFromApplication(AllApplicationsResponse application)
        {
            // The shared id is set directly here, bypassing SetApplicationAsync, so
            // ApplicationInformation may still belong to another application until it is reloaded.
            _applicationProperties.ApplicationId = application.ApplicationId;
            // UserID is given the application id, not a user id.
            ApplicationEnrollment.UserID = application.ApplicationId;
            // A null product list becomes an empty one, so SelectedProduct is never null after
            // this call.
            ApplicationEnrollment.SelectedProduct = application.Products?.ToList() ?? new List<Products>();
            // Replaces any earlier workflow with one that holds only this application.
            WorkFlow = new Jalvitor.Udb.Mobile.Models.Enrollment.WorkflowInformation { WorkFlows = new List<AllApplicationsResponse> { application } };
            return Task.CompletedTask;
        }

        /// <summary>
        /// Fetches by the stored id only when no application is held and keeps the result; it does
        /// not go through SetApplicationAsync, so the shared id is not rewritten.
        /// </summary>
        public async Task<ApplicationInformation> GetApplicationInformation()
            => ApplicationInformation ??= await GetApplicationDetailsAsync(_applicationProperties.ApplicationId);

        public void SetSelectedCountryState()
        {
            // Both country and state are cleared, not set to a value.
            ApplicationEnrollment.SelectedCountry = null;
            ApplicationEnrollment.SelectedState = null;
        }

        /// <summary>
        /// ResidencyAddresses must already exist; the list is emptied in place, so other references
        /// to it see the cleared list.
        /// </summary>
        public void ClearLocalResidencyAddresses() => ApplicationEnrollment.ResidencyAddresses.Clear();

        public Task DumpApplicationEnrollmentToConsole()
        {
            // Serializes the whole local enrollment with Json.NET to the debug output.
            // Debug.WriteLine is conditional on DEBUG, so in other builds the call, including the
            // serialization, is removed.
            System.Diagnostics.Debug.WriteLine(Newtonsoft.Json.JsonConvert.SerializeObject(ApplicationEnrollment));
            return Task.CompletedTask;
        }

        /// <summary>
        /// The stored value is read as a plain object and wrapped in Response; the caller has to
        /// convert it to the expected type.
        /// </summary>
        public async Task<Jalvitor.Udb.Mobile.Models.Enrollment.LocalDataResult> GetDataLocal(string key)
            => new Jalvitor.Udb.Mobile.Models.Enrollment.LocalDataResult { Response = await _localStorageManager.GetAsync<object>(key) };

        /// <summary>
        /// Passes the key straight to local storage and returns its task, so the caller awaits the
        /// delete itself.
        /// </summary>
        public Task DeleteDataLocal(string key) => _localStorageManager.DeleteAsync(key);

        /// <summary>
        /// Records the failure of the enrollment step's method (with the API's error code and
        /// description when it gave them).
        /// </summary>
        public void AddExceptionLog(Exception exception, string methodName, string errorMessage = null)
            => _errorService.TrackError(exception, false, errorMessage == null ? methodName : $"{methodName}: {errorMessage}");
    }
}
