using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Jalvitor.Udb.Models.Enrollment.EnrollVestingType;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.Catalog;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using Jalvitor.Udb.Models.Enrollment.Account;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.Enrollment;
using Organization = Jalvitor.Udb.Models.Enrollment.Organization.Organization;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Enrollment.Identity;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Models.Enrollment.BusinessApplicationDetail;
using Jalvitor.Udb.Models.Enrollment.PromoCode;
using Jalvitor.Udb.Models.Product;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.EnrollmentLegacy;
using Jalvitor.Udb.Models.Addresses;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Models.Enrollment.EnrollVerifyExistingCustomer;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.Services;
using Jalvitor.Udb.Models.Enrollment.ConsumerDeposit;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Elrilia.Models.Addresses;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Elrilia.Models.EnrollmentLegacy;
using Jalvitor.Elrilia.Models.Enrollment.Application;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Thin facade over the enrollment backend services. Most members forward their arguments
    /// unchanged and return the service result. Some also pass the result's request id and status
    /// message to the error service, which handles alerting the user. A few add local logic:
    /// address fallback search, merging legacy accounts with vesting types, filtering product
    /// orders, and remapping a status step.
    /// </summary>
    public sealed class EnrollApiHandler : IEnrollApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IEnrollApplicationService _enrollApplicationService;
        private readonly IEnrollApplicantService _enrollApplicantService;
        private readonly IEnrollWorkflowService _enrollWorkflowService;
        private readonly IEnrollCommonService _enrollCommonService;
        private readonly IEnrollCatalogService _enrollCatalogService;
        private readonly IEnrollVestingTypeService _enrollVestingTypeService;
        private readonly IUdbAddressService _udbAddressService;
        private readonly IEnrollTradingService _enrollTradingService;
        private readonly IEnrollTradingSecuritiesService _enrollTradingSecuritiesService;
        private readonly IEnrollAccountService _enrollAccountService;
        private readonly IEnrollPersonService _enrollPersonService;
        private readonly IEnrollAddressService _enrollAddressService;
        private readonly IEnrollTradingFeatureService _enrollTradingFeatureService;
        private readonly IEnrollManagedPortfolioService _enrollManagePortfolioService;
        private readonly IEnrollYourApplicationsService _enrollYourApplicationsService;
        private readonly IEnrollVerifyExistingCustomerService _enrollVerifyExistingCustomerService;
        private readonly IEnrollConsumerLegacyService _enrollConsumerLegacyService;
        private readonly IErrorService _errorService;
        private readonly IEnrollPersonalInformationService _enrollPersonalInformationService;
        private readonly IEnrollDmdService _enrollDmdService;
        private readonly IEnrollMitekService _enrollMitekService;
        private readonly IEnrollAddPromoCode _enrollAddPromoCode;
        private readonly IEnrollProxyService _enrollProxyService;
        private readonly IEnrollProductService _enrollProductService;
        private readonly IEnrollBundlingService _enrollBundlingService;
        private readonly IEnrollOrganizationService _enrollOrganizationService;
        private readonly IEnrollDisclosureDocumentService _enrollDisclosureDocumentService;
        private readonly IEnrollManagerService _enrollManagerService;
        private readonly IBrowserStackService _browserStackService;
        private readonly IEnvironmentsService _environmentsService;
        private readonly IEnrollUserService _enrollUserService;

        /// <summary>
        /// Constructor injection only. Every dependency is stored as given, with no null checks, so
        /// a missing registration surfaces only when the member using that service is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EnrollApiHandler(IAnalyticService analyticService, 
            IEnrollApplicationService enrollApplicationService,
            IEnrollApplicantService enrollApplicantService,
            IEnrollWorkflowService enrollWorkflowService,
            IEnrollCommonService enrollCommonService,
            IEnrollCatalogService enrollCatalogService,
            IUdbAddressService udbAddressService,
            IEnrollTradingService enrollTradingService,
            IEnrollTradingSecuritiesService enrollTradingSecuritiesService,
            IEnrollVestingTypeService enrollVestingTypeService,
            IEnrollAccountService enrollAccountService,
            IEnrollPersonService enrollPersonService,
            IEnrollAddressService enrollAddressService,
            IEnrollManagedPortfolioService enrollManagedPortfolioService,
            IEnrollTradingFeatureService enrollTradingFeatureService,
            IEnrollYourApplicationsService enrollYourApplicationsService,
            IEnrollVerifyExistingCustomerService enrollVerifyExistingCustomerService,
            IEnrollPersonalInformationService enrollPersonalInformationService,
            IErrorService errorService,
            IEnrollDmdService enrollDmdService, IEnrollMitekService enrollMitekService,
            IEnrollAddPromoCode enrollAddPromoCode,
            IEnrollProxyService enrollProxyService,
            IEnrollProductService enrollProductService,
            IEnrollBundlingService enrollBundlingService,
            IEnrollDisclosureDocumentService enrollDisclosureDocumentService,
            IEnrollConsumerLegacyService enrollConsumerLegacyService,
            IEnrollOrganizationService enrollOrganizationService,
            IEnrollManagerService enrollManagerService,
            IBrowserStackService browserStackService,
            IEnvironmentsService environmentsService,
            IEnrollUserService enrollUserService)
        {
            _analyticService = analyticService;
            _enrollApplicationService = enrollApplicationService;
            _enrollApplicantService = enrollApplicantService;
            _enrollWorkflowService = enrollWorkflowService;
            _enrollCommonService = enrollCommonService;
            _enrollCatalogService = enrollCatalogService;
            _udbAddressService = udbAddressService;
            _enrollTradingService = enrollTradingService;
            _enrollTradingSecuritiesService = enrollTradingSecuritiesService;
            _enrollVestingTypeService = enrollVestingTypeService;
            _enrollAccountService = enrollAccountService;
            _enrollPersonService = enrollPersonService;
            _enrollAddressService = enrollAddressService;
            _enrollManagePortfolioService = enrollManagedPortfolioService;
            _enrollTradingFeatureService = enrollTradingFeatureService;
            _enrollYourApplicationsService = enrollYourApplicationsService;
            _enrollVerifyExistingCustomerService = enrollVerifyExistingCustomerService;
            _errorService = errorService;
            _enrollPersonalInformationService = enrollPersonalInformationService;
            _enrollDmdService = enrollDmdService;
            _enrollMitekService = enrollMitekService;
            _enrollAddPromoCode = enrollAddPromoCode;
            _enrollProxyService = enrollProxyService;
            _enrollProductService = enrollProductService;
            _enrollConsumerLegacyService = enrollConsumerLegacyService;
            _enrollBundlingService = enrollBundlingService;
            _enrollOrganizationService = enrollOrganizationService;
            _enrollDisclosureDocumentService = enrollDisclosureDocumentService;
            _enrollManagerService = enrollManagerService;
            _browserStackService = browserStackService;
            _environmentsService = environmentsService;
            _enrollUserService = enrollUserService;
        }
        /// <summary>
        /// Intentionally has no body. Calling it has no effect on either argument.
        /// </summary>
        public void UpdateEnrollmentHeader(ProductType productType, Guid? applicationID)
        {
        }
        public async Task<ApplicationInformation> CreateApplication(bool bootstrap, string applicationTypeName, int branchId, IEnumerable<string> productCodes, int organizationId, string organization, bool sso, string utmCodes, CancellationToken cancellationToken)
        {
            return await _enrollApplicationService.CreateApplication(bootstrap, applicationTypeName, branchId, productCodes, organizationId, organization, sso, utmCodes, cancellationToken);
        }
        public async Task<IEnumerable<ApplicantPerson>> GetApplicantPerson(Guid applicationId, CancellationToken cancellationToken)
        {
            return await _enrollApplicantService.GetApplicantPerson(applicationId, cancellationToken);
        }
        public async Task<ApplicationInformation> GetApplicationInformation(Guid applicantId, CancellationToken cancellationToken)
        {
            return await _enrollApplicationService.GetApplicantPersons(applicantId, cancellationToken);
        }

        public async Task<EnrollWorkflow> GetEnrollWorkflow(Guid applicantId, string applicantType, CancellationToken cancellationToken)
        {
            return await _enrollWorkflowService.GetEnrollWorkflow(applicantId, applicantType, cancellationToken);
        }
        public async Task<EnrollWorkflow> GetEnrollWorkflow(string workflowName, CancellationToken cancellationToken, string applicantType)
        {
            return await _enrollWorkflowService.GetEnrollWorkflow(workflowName, cancellationToken, applicantType);
        }
        /// <summary>
        /// The alert is raised before the value is returned, so the user sees any backend message
        /// even though callers receive only the feature list. The result and its status are
        /// dereferenced without checks, so the service must return a non-null result.
        /// </summary>
        public async Task<IEnumerable<TradingFeature>> GetTradingFeatures(Guid applicationId, CancellationToken cancellationToken)
        {
            JalvitorResult<IEnumerable<TradingFeature>> results = await _enrollTradingFeatureService.GetSelectedTradingFeatures(applicationId, cancellationToken);
            await _errorService.OnAlert(results.RequestId, results.JalvitorStatus.Message);
            return results.Value;
        }
        public async Task<WorkflowBackResponse> MoveBackInWorkFlow(Guid applicantId, string applicantType, CancellationToken cancellationToken)
        {
            return await _enrollWorkflowService.MoveBackInWorkFlow(applicantId, applicantType, cancellationToken);
        }
        public async Task<IEnumerable<VestingTypeResponse>> GetVestingTypes(VestingTypeRequest request, CancellationToken cancellationToken)
        {
            return await _enrollVestingTypeService.GetAccountVestings(request, cancellationToken);
        }

        public async Task<EnrollTradingFeatureResponse> SaveApplicationTradingFeatures(Guid applicantId, IEnumerable<string> features, CancellationToken cancellationToken)
        {
            return await _enrollTradingFeatureService.SaveApplicationTradingFeatures(applicantId, features, cancellationToken);
        }
        public async Task<ApplicationSaveAboutResponse> SaveApplicationAbout(Guid applicationtId, Guid applicantId, PersonBasicInformation data, CancellationToken cancellationToken, bool skipHistory)
        {
            return await _enrollPersonService.SaveApplicationAbout(applicationtId, applicantId, data, cancellationToken, skipHistory);
        }
        public async Task<IEnumerable<Country>> GetCountries(CancellationToken cancellationToken)
        {
            return await _enrollCommonService.GetCountries(cancellationToken);
        }
        /// <summary>
        /// States are always requested for exactly the United States and Canada, in that order.
        /// Callers cannot widen the list through this method.
        /// </summary>
        public async Task<IEnumerable<State>> GetStates(CancellationToken cancellationToken)
        {
            var names = new List<string> { EnrollCountriesConstants.Usa, EnrollCountriesConstants.Canada };
            return await _enrollCommonService.GetStates(names, cancellationToken);
        }       
        public async Task<IEnumerable<CompanyTitle>> GetCompanyTitles(CancellationToken cancellationToken)
        {
            return await _enrollCatalogService.GetCompanyTitles(cancellationToken);
        }
        public async Task<IEnumerable<TradingSecuritiesPersonalAffiliation>> GetAffiliations(CancellationToken cancellationToken)
        {
            return await _enrollCatalogService.GetAffiliations(cancellationToken);
        }
        /// <summary>
        /// Searches by street name first. While that yields nothing and the street number has at
        /// least three characters, it retries by state and street number, then by city. Each failed
        /// round drops the last character of the street number. For example, "1234" is tried, then
        /// "123", and then the loop stops because "12" is shorter than three. The caller's
        /// AddressDetails is modified in place, so its StreetNumber may come back shortened.
        /// </summary>
        public async Task<IEnumerable<AddressDetails>> GetAddressDetails(AddressDetails addressDetails, CancellationToken cancellationToken)
        {
            // Military postal codes that are always removed from the returned list, whatever state
            // was requested.
            string[] excludeState = new string[] { "FPO", "APO" };

            var results = await _udbAddressService.GetAddressDetailsByStreetName(addressDetails.StreetName, cancellationToken);

            // Skipped entirely when the street number is null, empty or shorter than three
            // characters. In that case only the street-name results are used.
            while (!string.IsNullOrEmpty(addressDetails.StreetNumber) && addressDetails.StreetNumber.Length >= 3)
            {
                var temporaryResults = new List<AddressDetails>();
                try
                {
                    // Fallback lookups only run while nothing has been found. If the street-name
                    // search already returned rows, the loop breaks on its first pass without
                    // calling the service again.
                    if (results.Count() == 0)
                    {
                        temporaryResults = (await _udbAddressService.GetAddressDetailsByStreetName(addressDetails.StateProvinceCodeUSPS, addressDetails.StreetNumber, cancellationToken)).ToList();
                        if (temporaryResults.Count > 0)
                        {
                            results = temporaryResults;
                        }
                        // The city lookup runs only when the state-and-number lookup also came
                        // back empty, so at most two extra calls happen per round.
                        if (temporaryResults.Count == 0)
                        {
                            temporaryResults = (await _udbAddressService.GetAddressDetailsByCityName(addressDetails.CitymName, cancellationToken)).ToList();
                            if (temporaryResults.Count > 0)
                            {
                                results = temporaryResults;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // A failed lookup shows a blocking alert but does not stop the loop. The
                    // street number is still trimmed and the next round runs, so one search can
                    // show several alerts.
                    await Xamarin.Forms.Shell.Current.DisplayAlert($"{EnrollDomainConstants._OwnerInformation} - {EnrollEndPointsConstants.GetAddressDetailsByStreetName}", Jalvitor.Udb.Mobile.Core.Utilities.Helpers.HelperMessages.SomethingWentWrong + " " + HelperMessages.UrlNoAvailabeMessageToShow(_browserStackService, _environmentsService), $"{Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.HelperMessages.OK}");
                }
                if (results.Count() > 0)
                {
                    break;
                }
                // Shortening the number widens the match for the next round. The length check
                // above guarantees that Substring gets a non-negative length.
                addressDetails.StreetNumber = addressDetails.StreetNumber.Substring(0, addressDetails.StreetNumber.Length - 1);
            }
            // Rows without zip information or a five-digit zip are dropped. Rows are then
            // de-duplicated by Zip5, keeping the first row seen for each zip. For example, three
            // rows sharing the same zip and one with another zip become two rows.
            var parseResults = results.Where(x => x.ZipInfo != null)?.Where(x => x.ZipInfo.Zip5 != null).GroupBy(x => new { x.ZipInfo.Zip5 }).Select(x => x.First()).ToList();
            // Keeps only rows whose state matches the requested state code, compared
            // case-insensitively through ToUpper, and removes military codes. Both the request's
            // state code and each remaining row's state code must be non-null here.
            return parseResults?.Where(x => !excludeState.Contains(x.StateProvinceCodeUSPS.ToUpper()) && x.StateProvinceCodeUSPS.ToUpper() == addressDetails.StateProvinceCodeUSPS.ToUpper()).ToList();
        }
        public async Task<TradingInvestmentProfileSaveResponse> SaveInvestmentProfile(Guid applicationId, TradingInvestmentProfileSave investmentProfileData, CancellationToken cancellationToken, bool skipHistory)
        {
            return await _enrollTradingSecuritiesService.SaveInvestmentProfile(applicationId, investmentProfileData, cancellationToken, skipHistory);
        }
        public async Task<TradingInvestmentProfile> GetInvestmentProfile(Guid applicationId, CancellationToken cancellationToken)
        {
            return await _enrollTradingSecuritiesService.GetInvestmentProfile(applicationId, cancellationToken);
        }
        public async Task<InvestmentProfileCatalog> GetInvestmentProfileCatalogs(CancellationToken cancellationToken)
        {
            return await _enrollCatalogService.GetInvestmentProfileCatalog(cancellationToken);
        }

        public async Task<FinancialInformationCatalog> GetFinancialInformation(CancellationToken cancellationToken)
        {
            return await _enrollCatalogService.GetFinancialInformation(cancellationToken);
        }
        public async Task<TradingFinancialInformation> GetAccountFinancialInformation(Guid applicationId, CancellationToken cancellationToken)
        {
            return await _enrollTradingSecuritiesService.GetAccountFinancialInformation(applicationId, cancellationToken);
        }
        public async Task<TradingFinancialInformationSaveResponse> SaveAccountFinancialInformation(Guid applicationId, TradingFinancialInformationSave financialInfo, CancellationToken cancellationToken, bool skipHistory)
        {
            return await _enrollTradingSecuritiesService.SaveAccountFinancialInformation(applicationId, financialInfo, cancellationToken, skipHistory);
        }
        public async Task<ApplicationInformation> VerifyApplicationStatus(Guid applicationId, Guid applicantId, ApplicationDetail applicationSummary, CancellationToken cancellationToken)
        {
            return await _enrollApplicationService.VerifyApplicationStatus(applicationId, applicantId, applicationSummary, cancellationToken);
        }
        public async Task<JalvitorResult<ApplicationStatusState>> GetApplicationStatus(Guid applicationId, CancellationToken cancellationToken)
        {
            return await _enrollApplicationService.GetApplicationStatus(applicationId, cancellationToken);
        }
        public async Task<string> GetApplicationName(Guid applicationId, CancellationToken cancellationToken)
        {
            return await _enrollApplicationService.GetApplicationName(applicationId, cancellationToken);
        }
        /// <summary>
        /// The alert is raised from the returned identity info before handing it back. The result
        /// must be non-null and carry a status.
        /// </summary>
        public async Task<Identity.IdentityUserInfo> EvaluateLoginStatus(Application dto, CancellationToken cancellationToken, string utm_cta = null)
        {
            Identity.IdentityUserInfo identityUserInfo = await _enrollProductService.EvaluateLoginStatus(dto, cancellationToken, utm_cta: utm_cta);
            await _errorService.OnAlert(identityUserInfo.RequestId, identityUserInfo.JalvitorStatus.Message);
            return identityUserInfo;
        }
        /// <summary>
        /// The same alert-then-return pattern applies as in the identity check. The alert is
        /// awaited, so the caller resumes only after it has been handled.
        /// </summary>
        public async Task<MobileRegResponse> RegisterMobileExistingCustomerCore(Register dto, Guid? jointToken, Guid? appPublicId, CancellationToken cancellationToken, string utm_cta = null)
        {
            MobileRegResponse response = await _enrollUserService.RegisterMobileExistingCustomerCore(dto, jointToken, appPublicId, cancellationToken, utm_cta: utm_cta);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        }
        public async Task<string> ValidateApplicant(BoardingRequest boardingRequest, CancellationToken cancellationToken)
        {
            return await _enrollProxyService.ValidateApplicant(boardingRequest, cancellationToken);
        }
        public async Task<JalvitorResult> ValidateApplicantPip(Guid ApplicationtId, CancellationToken cancellationToken)
        {
            return await _enrollProxyService.ValidateApplicantPip(ApplicationtId, cancellationToken);
        }
        public async Task<JalvitorResult<int>> GetIdcsCodeByApplicant(Guid ApplicantId, CancellationToken cancellationToken)
        {
            return await _enrollCommonService.GetIdcsCodeByApplicant(ApplicantId, cancellationToken);
        }
        public async Task<IEnumerable<Account>> GetAccountsByApplicationId(Guid applicantId, CancellationToken cancellationToken)
        {
            return await _enrollAccountService.GetAccountsByApplicationId(applicantId, cancellationToken);
        }

        public async Task<JalvitorResult> SaveAccountMitekWorkflow(Guid ApplicationId, string WorkFlow, CancellationToken cancellationToken)
        {
            return await _enrollWorkflowService.SaveAccountMitekWorkflow(ApplicationId, WorkFlow, cancellationToken);
        }

        public async Task<JalvitorResult> SubmitAccount(Guid ApplicationId, CancellationToken cancellationToken)
        {
            return await _enrollAccountService.SubmitAccount(ApplicationId, cancellationToken);
        }

        public async Task<ApplicationPortfolioAnswerResponse> SaveManagedPortfolio(Guid applicationId, SaveInvestingHistory saveInvestingHistory, bool skipHistory, CancellationToken cancellationToken)
        {
            return await _enrollManagePortfolioService.SaveManagedPortfolio(applicationId, saveInvestingHistory, skipHistory, cancellationToken);
        }

        public async Task<IEnumerable<ApplicationPortfolioAnswer>> GetManagedPortfolio(Guid applicationId, CancellationToken cancellationToken)
        {
            return await _enrollManagePortfolioService.GetManagedPortfolio(applicationId, cancellationToken);
        }

        public async Task<WorkflowBackResponse> SaveRiskScore(Guid applicationId, RiskScoreRequest dto, bool skipHistory, CancellationToken cancellationToken)
        {
            return await _enrollManagePortfolioService.SaveRiskScore(applicationId, dto, skipHistory, cancellationToken);
        }

        public async Task<ApplicationPortfolio> GetApplicationPortfolio(Guid applicationId, CancellationToken cancellationToken)
        {
            return await _enrollManagePortfolioService.GetApplicationPortfolio(applicationId, cancellationToken);
        }

        public async Task<IEnumerable<GoalWorkflow>> GetNextGoals(int age, DateTime birthdate, float income, CancellationToken cancellationToken)
        {
            return await _enrollManagePortfolioService.GetGoals(age, birthdate, income, cancellationToken);
        }

        public async Task<NextStepResult> SaveCreateAccount(Guid applicationId, ApplicationPortfolio applicationPortfolio, bool skipHistory, CancellationToken cancellationToken)
        {
            return await _enrollManagePortfolioService.SaveCreateAccount(applicationId, applicationPortfolio, skipHistory, cancellationToken);
        }

        public async Task<IEnumerable<RiskQuestionAnswers>> GetRiskScore(string experience, CancellationToken cancellationToken)
        {
            return await _enrollManagePortfolioService.GetRiskScore(experience, cancellationToken);
        }

        public async Task<IEnumerable<FeatureType>> GetOptionalFeatures(CancellationToken cancellationToken)
        {
            return await _enrollManagePortfolioService.GetOptionalFeatures(cancellationToken);
        }

        /// <summary>
        /// With a non-empty Documents collection, each document is saved in sequence, and only the
        /// last call's result is returned. Earlier results are overwritten, so a failure followed
        /// by a success reports success. Without documents, the single Document is sent instead.
        /// Any exception, including a null argument, yields a new default result rather than
        /// propagating.
        /// </summary>
        public async Task<JalvitorResult> AddApplicationPortfolioAnswers(Guid ApplicationId, MultipleDocument multipleDocumets, CancellationToken cancellationToken)
        {
            try
            {
                var result = new JalvitorResult();

                if (multipleDocumets.Documents != null && multipleDocumets.Documents.Count() > 0)
                {
                    foreach (var item in multipleDocumets.Documents)
                    {
                        result = await _enrollManagePortfolioService.AddApplicationPortfolioAnswers(ApplicationId, item, cancellationToken);
                    }
                }
                else
                {
                    result = await _enrollManagePortfolioService.AddApplicationPortfolioAnswers(ApplicationId, multipleDocumets.Document, cancellationToken);
                }

                return result;
            }
            catch (Exception)
            {
                // The default result is returned in place of an error, so callers cannot tell an
                // exception apart from a default response by exceptions alone.
                return await Task.FromResult(new JalvitorResult());
            }
        }

        public async Task<IEnumerable<ApplicationPortfolioAnswer>> GetApplicationPortfolioAnswers(Guid applicationId, CancellationToken cancellationToken)
        {
            return await _enrollManagePortfolioService.GetApplicationPortfolioAnswers(applicationId, cancellationToken);
        }

        public async Task<JalvitorResult> DeleteApplicationPortfolioAnswers(Guid applicationId, string productCode, CancellationToken cancellationToken)
        {
            return await _enrollManagePortfolioService.DeleteApplicationPortfolioAnswers(applicationId, productCode, cancellationToken);
        }

        public async Task<IEnumerable<SimpleProductOrderDetail>> ValidateOrderDetail(IEnumerable<SimpleProductOrderDetail> products, CancellationToken cancellationToken)
        {
            return await _enrollManagePortfolioService.ValidateOrderDetail(products, cancellationToken);
        }

        /// <summary>
        /// Only top-level orders are returned, meaning those whose parent id is Guid.Empty. Child
        /// orders linked to a parent are dropped from the list.
        /// </summary>
        public async Task<List<ProductOrder>> GetProductOrders(Guid applicationId, CancellationToken cancellationToken)
        {
            List<ProductOrder> response = await _enrollManagePortfolioService.GetProductOrders(applicationId, cancellationToken);
            var productOrders = response.Where(x => x.ParentProductOrderPublicID == Guid.Empty).ToList();
            return productOrders;
        }

        public async Task<ApplicantIdentificationPip> GetApplicantIdentificationPip(Guid applicantId, ApplicantIdentificationPip identification, bool skipHistory, CancellationToken cancellationToken = default)
        {
            return await _enrollPersonalInformationService.GetApplicantIdentificationPip(applicantId, identification, skipHistory, cancellationToken);
        }

        public async Task<JalvitorResult> UploadFiles(string docInfo, CancellationToken cancellationToken)
        {
            return await _enrollDmdService.UploadFile(docInfo, cancellationToken);
        }

        public async Task<JalvitorResult> DeleteFile(Guid ApplicationId, Guid DMDDocumentID, CancellationToken cancellationToken)
        {
            return await _enrollDmdService.DeleteFile(ApplicationId, DMDDocumentID, cancellationToken);
        }

        public async Task<JalvitorResult> DeleteAllFiles(Guid ApplicationId, CancellationToken cancellationToken)
        {
            return await _enrollDmdService.DeleteAllFiles(ApplicationId, cancellationToken);
        }

        /// <summary>
        /// Promo code responses always go through the alert step before being returned, so any
        /// backend message is surfaced for every promo operation.
        /// </summary>
        public async Task<AddPromoCode> AddPromoCode(Guid applicationId, AddPromoCode addPromoCode, CancellationToken cancellationToken)
        {
            AddPromoCode response = await _enrollAddPromoCode.AddPromoCode(applicationId, addPromoCode, cancellationToken);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        }

        public async Task<JalvitorResult> ArchivePromoCode(Guid applicationId, CancellationToken cancellationToken)
        {
            JalvitorResult response = await _enrollAddPromoCode.ArchivePromoCode(applicationId, cancellationToken);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        }

        public async Task<JalvitorResult> AddPromoCodeUtm(int OrganizationId, int BranchId, string PromoCode, CancellationToken cancellationToken)
        {
            JalvitorResult response = await _enrollAddPromoCode.AddPromoCodeUtm(OrganizationId, BranchId ,PromoCode, cancellationToken);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        }

        public async Task<JalvitorResult> ArchivePromoCodeUtm(Guid applicationId, string promoCode, CancellationToken cancellationToken)
        {
            JalvitorResult response = await _enrollAddPromoCode.ArchivePromoCodeUtm(applicationId, promoCode, cancellationToken);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        }

        /// <summary>
        /// Any exception, including one raised while alerting, is swallowed and reported as null. A
        /// null return can therefore mean either "not found" or "failed".
        /// </summary>
        public async Task<Organization> GetOrganizationByDomain(string organization, CancellationToken cancellationToken)
        {
            try
            {
                JalvitorResult<Organization> response = await _enrollOrganizationService.GetOrganizationByDomain(organization, cancellationToken);
                await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
                return response.Value;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns legacy accounts that also appear among the vesting types, matched on
        /// DisplayName. Legacy rows supply every field except IsDefault and IsPromoEligible, which
        /// come from the matching vesting type. Legacy rows with no match are dropped. Both
        /// services are called before the merge, in sequence.
        /// </summary>
        public async Task<IEnumerable<VestingType>> GetLegacyCustomerAccounts(int organizationId, string branchName, string applicationTypeName, CancellationToken cancellationToken, bool isBundling)
        {
            try
            {
                JalvitorResult<IEnumerable<VestingType>> legacyResults = await _enrollConsumerLegacyService.GetLegacyCustomerAccounts(organizationId, branchName, applicationTypeName, cancellationToken);
                JalvitorResult<IEnumerable<VestingType>> vestingTypeResults = await _enrollVestingTypeService.GetAccountVestings(organizationId, branchName, applicationTypeName, isBundling, cancellationToken);

                var vestingTypeResultsList = vestingTypeResults.Value.ToList();
                var legacyResultsList = legacyResults.Value.ToList();
                // ToDictionary throws when two vesting types share a DisplayName. That exception,
                // like any other in this method, is caught below, and the whole call returns null
                // instead of a partial list.
                var vestingTypeDictionary = vestingTypeResultsList.ToDictionary(item => item.DisplayName, item => item);

                var result = legacyResultsList.Select(legacyItem =>
                {
                    // Matching uses the dictionary's default string comparer, so it is
                    // case-sensitive. For example, "Joint" and "joint" do not match.
                    if (vestingTypeDictionary.TryGetValue(legacyItem.DisplayName, out var vestingTypeItem))
                    {
                        return new VestingType
                        {
                            ProductName = legacyItem.ProductName,
                            CatalogName = legacyItem.CatalogName,
                            OrganizationPublicID = legacyItem.OrganizationPublicID,
                            OrganizationName = legacyItem.OrganizationName,
                            BranchName = legacyItem.BranchName,
                            BranchPublicID = legacyItem.BranchPublicID,
                            VestingTypeName = legacyItem.VestingTypeName,
                            DisplayName = legacyItem.DisplayName,
                            Abbreviation = legacyItem.Abbreviation,
                            VestingTypePublicID = legacyItem.VestingTypePublicID,
                            IsActive = legacyItem.IsActive,
                            IsDefault = vestingTypeItem.IsDefault,
                            IsPromoEligible = vestingTypeItem.IsPromoEligible
                        };
                    }
                    else
                    {
                        // Null marks an unmatched legacy row so the Where below can remove it. The
                        // result never contains nulls.
                        return null;
                    }
                }).Where(x => x != null).ToList();

                // Only the legacy call's status is alerted. A message on the vesting type result
                // is not shown to the user.
                await _errorService.OnAlert(legacyResults.RequestId, legacyResults.JalvitorStatus.Message);

                return result;
            } catch (Exception)
            {
                // Null means any failure: a service error, a null value, or a duplicate display
                // name.
                return null;
            }
        }
        /// <summary>
        /// Only the value is returned. The request id and status are discarded without alerting,
        /// unlike the promo and identity calls.
        /// </summary>
        public async Task<IEnumerable<SimpleProduct>> GetProducts(List<string> productCode, CancellationToken cancellationToken)
        {
            var response = await _enrollProductService.GetProducts(productCode, cancellationToken);
            return response.Value;
        }

        public async Task<JalvitorResult<ResolutionResult>> ResolveBundle(Guid applicationId, CancellationToken cancellationToken)
        {
            var response = await _enrollBundlingService.ResolveBundle(applicationId, cancellationToken);
            return response;
        }
        public async Task<string> GetApplicationStatusByIDcsCode(Guid ApplicationId, Guid AccountNumber, CancellationToken cancellationToken)
        {
            var response = await _enrollDisclosureDocumentService.GetApplicationStatusByIDcsCode(ApplicationId, AccountNumber, cancellationToken);
            return response;
        }
        public async Task<DetailDisclosure> GetDisclosureOrganizationName(string disclosureName, int organizationId, CancellationToken cancellationToken)
        {
            var response = await _enrollDisclosureDocumentService.GetDisclosureOrganizationName(disclosureName, organizationId, cancellationToken);
            return response;
        }                
        public async Task<JalvitorResult> SaveApplicationTransferWorkflow(Guid applicationId, List<DetailDisclosure> disclosures, CancellationToken cancellationToken)
        {
            var response = await _enrollWorkflowService.SaveApplicationTransferWorkflow(applicationId, disclosures, cancellationToken);
            return response;
        }
        public async Task<CurrentBundlingApplication> BundleGetCurrentApplication(Guid bundlePublicId, CancellationToken cancellationToken)
        {
            var response = await _enrollBundlingService.BundleGetCurrentApplication(bundlePublicId, cancellationToken);
            return response;
        }

        public async Task<Jalvitor.Udb.Models.Enrollment.Bundling.BundleStatus> BundleGetStatus(Guid applicationID, CancellationToken cancellationToken)
        {
            var response = await _enrollBundlingService.BundleGetStatus(applicationID, cancellationToken);
            return response;
        }

        public async Task<JalvitorResult> BundleSwitchApplication(Guid bundlePublicId, CancellationToken cancellationToken)
        {
            JalvitorResult response = await _enrollBundlingService.BundleSwitchApplication(bundlePublicId, cancellationToken);
            return response;
        }

        public async Task<BundleApplication> BundleAddApplication(BundleApplicationRequest bundleApplicationRequest, CancellationToken cancellationToken)
        {
            var response = await _enrollBundlingService.BundleAddApplication(bundleApplicationRequest, cancellationToken);
            return response;
        }

        public async Task<BundleCreateResponse> BundleCreate(BundleCreateRequest bundleCreateRequest, CancellationToken cancellationToken)
        {
            var response = await _enrollBundlingService.BundleCreate(bundleCreateRequest, cancellationToken);
            return response;
        }

        /// <summary>
        /// The arguments are reordered for the bundling service, which takes utm_cta before the
        /// token. The result is then alerted and returned.
        /// </summary>
        public async Task<Identity.IdentityUserInfo> GetUserIdentity(string productCode, CancellationToken cancellationToken, string utm_cta = null)
        {
            var response = await _enrollBundlingService.GetUserIdentity(productCode, utm_cta, cancellationToken);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        }

        public async Task<ConsumerLegacyResponse> ConsumerLegacyIdentificationVerification(ConsumerLegacyRequest consumerLegacyRequest, CancellationToken cancellationToken)
        {
            ConsumerLegacyResponse response = await _enrollConsumerLegacyService.ConsumerLegacyIdentificationVerification(consumerLegacyRequest, cancellationToken);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        }

        public async Task<JalvitorResult> ConnectApplicationWithApplicantEnroll(Guid applicationId, CancellationToken cancellationToken)
        {
            JalvitorResult result = await _enrollDmdService.ConnectApplicationWithApplicantEnroll(applicationId, cancellationToken);
            return result;
        }

        /// <summary>
        /// A null status from the manager service is passed through as null. Otherwise the
        /// Identification step is reported as IdentificationMapping, so callers never see the plain
        /// Identification value from this method.
        /// </summary>
        public async Task<ApplicationStatusStateCD> GetApplicationStatusCD(Guid applicationId, CancellationToken cancellationToken)
        {
            var response = await _enrollManagerService.GetApplicationStatus(applicationId, cancellationToken);
            if (response == null) { return null; }
            // The response object is mutated before being returned, so the service's own instance
            // carries the remapped step too.
            if (response.StatusDisplay == ScreeningStep.Identification)
            {
                response.StatusDisplay = ScreeningStep.IdentificationMapping;
            }
            return response;
        }

        public async Task<JalvitorResult> AssignIdInJira(Guid applicationId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = await _enrollProxyService.AssignIdInJira(applicationId, cancellationToken);
            return response;
        }

        public async Task<JalvitorResult> SetMitekNotified(Guid applicationId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = await _enrollProxyService.SetMitekNotified(applicationId, cancellationToken);            
            

            return response;
        }

        public async Task<JalvitorResult> MitekNotifyApplication(Guid applicationId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = await _enrollProxyService.MitekNotifyApplication(applicationId, cancellationToken);
            return response;
        }

        // BUNDLE INFORMATION SECTION

        public async Task<JalvitorResult> AddProductIdentifier(Guid applicationId, string productCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = await _enrollBundlingService.AddProductIdentifier(applicationId, productCode, cancellationToken);
            return response;
        }

        public async Task<JalvitorResult> RemoveProductIdentifier(Guid applicationId, string productCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            var response = await _enrollBundlingService.RemoveProductIdentifier(applicationId, productCode, cancellationToken);
            return response;
        }        
    }
}
