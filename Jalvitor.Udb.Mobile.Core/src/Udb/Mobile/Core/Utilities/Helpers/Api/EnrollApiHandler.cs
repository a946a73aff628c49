/*
 * Forwards enrollment requests to a set of injected backend service clients and hands back their
 * results. Most members return a Func that captures the arguments and makes the call only when
 * invoked. The members that return a Task start the call as soon as they are called. Several
 * members pass the result's request id and status message to the error service and await it before
 * returning, so an alert can appear before the caller sees the data. The address search, the
 * legacy vesting-type merge, the top-level order filter and the status remap add local logic on
 * top of the forwarding.
 */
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
using Jalvitor.Udb.Models.Enrollment.PromoCode;
using Jalvitor.Udb.Models.Product;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Models.Enrollment.Bundling;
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
using IdentityClient.Models.Response;
using Account = Jalvitor.Elrilia.Models.Enrollment.Account.Account;
using Address = Jalvitor.Udb.Models.Enrollment.Person.Address;
using BoardingRequest = Jalvitor.Udb.Models.Enrollment.Application.BoardingRequest;
using ProductOrder = Jalvitor.Udb.Models.Enrollment.Application.ProductOrder;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Thin facade over the enrollment backend services. Most members forward their arguments
    /// unchanged and return the service result. Some also pass the result's request id and status
    /// message to the error service, which handles alerting the user. A few add local logic:
    /// address fallback search, merging legacy accounts with vesting types, filtering product
    /// orders, and remapping a status step.
    /// </summary>
    public sealed partial class EnrollApiHandler : IEnrollApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IEnrollApplicationService _enrollApplicationService;
        private readonly IEnrollApplicantService _enrollApplicantService;
        private readonly IEnrollWorkflowService _enrollWorkflowService;
        private readonly IEnrollCommonService _enrollCommonService;
        private readonly IEnrollCatalogService _enrollCatalogService;
        private readonly IEnrollVestingTypeService _enrollVestingTypeService;
        /// <summary>
        /// Backs the address search, which may call this service several times for one request as
        /// it retries with a shorter street number.
        /// </summary>
        private readonly IUdbAddressService _udbAddressService;
        private readonly IEnrollTradingService _enrollTradingService;
        private readonly IEnrollTradingSecuritiesService _enrollTradingSecuritiesService;
        private readonly IEnrollAccountService _enrollAccountService;
        private readonly IEnrollPersonService _enrollPersonService;
        private readonly IEnrollAddressService _enrollAddressService;
        private readonly IEnrollTradingFeatureService _enrollTradingFeatureService;
        /// <summary>
        /// Backs the risk-question, goal, portfolio and portfolio-answer members, including both
        /// the delegate and the immediate forms.
        /// </summary>
        private readonly IEnrollManagedPortfolioService _enrollManagePortfolioService;
        private readonly IEnrollYourApplicationsService _enrollYourApplicationsService;
        private readonly IEnrollVerifyExistingCustomerService _enrollVerifyExistingCustomerService;
        private readonly IEnrollConsumerLegacyService _enrollConsumerLegacyService;
        /// <summary>
        /// Receives RequestId and JalvitorStatus.Message from each result that is alerted. Every
        /// such call is awaited before the value is returned, so the caller resumes only after the
        /// alert step has finished.
        /// </summary>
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
        /// <summary>
        /// Both this and the environments service are passed to
        /// HelperMessages.UrlNoAvailabeMessageToShow when the address-lookup failure alert is
        /// built.
        /// </summary>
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
            IEnrollUserService enrollUserService,
            IEnrollApplicantDocumentApiHandler enrollApplicantDocumentApiHandler)
        {
            _enrollApplicantDocumentApiHandler = enrollApplicantDocumentApiHandler;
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
        /// <summary>
        /// Building the delegate captures the arguments, including the token, but sends nothing.
        /// Each invocation issues a new request with those captured values, so invoking it twice
        /// calls the service twice. Cancelling the captured token affects every later invocation,
        /// because the token cannot be replaced after the delegate is built.
        /// </summary>
        public Func<Task<ApplicationInformation>> GetCurrentApplication(CancellationToken cancellationToken, string utmCodes, bool bootstrap, string applicationTypeName, int branchId, IEnumerable<string> productCodes, int organizationId, string organization, bool sso) => async () =>
        {
            return await _enrollApplicationService.GetCurrentApplication(cancellationToken, utmCodes, bootstrap, applicationTypeName, branchId, productCodes, organizationId, organization, sso);
        };
        public Func<Task<IEnumerable<ApplicantPerson>>> GetApplicantInfo(CancellationToken cancellationToken, Guid applicationId) => async () =>
        {
            // The service takes the id before the token, so the two arguments are swapped when
            // forwarded.
            return await _enrollApplicantService.GetApplicants(applicationId, cancellationToken);
        };
        /// <summary>
        /// The Guid is forwarded as the application id for the lookup, and the token goes second to
        /// match the service's order.
        /// </summary>
        public Func<Task<ApplicationInformation>> GetApplicationApplicantsByApplicationId(Guid applicantId, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollApplicationService.GetApplicationApplicantsByApplicationId(applicantId, cancellationToken);
        };

        /// <summary>
        /// Forwards the id, token and applicant type in the same order. The applicant type string
        /// is not validated here.
        /// </summary>
        public Func<Task<EnrollWorkflow>> GetWorkflowByApplicationId(Guid applicantId, CancellationToken cancellationToken, string applicantType) => async () =>
        {
            return await _enrollWorkflowService.GetByApplicationId(applicantId, cancellationToken, applicantType);
        };
        /// <summary>
        /// Unlike the id-based lookup above, this selects the workflow by its name. Both return the
        /// same EnrollWorkflow type.
        /// </summary>
        public Func<Task<EnrollWorkflow>> GetWorkflow(string workflowName, CancellationToken cancellationToken, string applicantType) => async () =>
        {
            return await _enrollWorkflowService.GetWorkflow(workflowName, cancellationToken, applicantType);
        };
        /// <summary>
        /// The alert is raised before the value is returned, so the user sees any backend message
        /// even though callers receive only the feature list. The result and its status are
        /// dereferenced without checks, so the service must return a non-null result.
        /// </summary>
        public Func<Task<IEnumerable<TradingFeature>>> GetTradingFeature(Guid applicationId, CancellationToken cancellationToken) => async () =>
        {
            JalvitorResult<IEnumerable<TradingFeature>> results = await _enrollApplicationService.GetTradingFeature(applicationId, cancellationToken);
            await _errorService.OnAlert(results.RequestId, results.JalvitorStatus.Message);
            return results.Data;
        };
        /// <summary>
        /// Calls the workflow service's Back operation for the id and applicant type. It returns
        /// the same response type as NextWorkFlow and the risk-score portfolio call.
        /// </summary>
        public Func<Task<WorkflowBackResponse>> GetBackByApplicationID(Guid applicantId, CancellationToken cancellationToken, string applicantType) => async () =>
        {
            return await _enrollWorkflowService.Back(applicantId, cancellationToken, applicantType);
        };
        /// <summary>
        /// Sends the request to the vesting-type service's add operation unchanged and returns that
        /// service's response list as it is.
        /// </summary>
        public Func<Task<IEnumerable<VestingTypeResponse>>> UpdateInvestType(VestingTypeRequest request, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollVestingTypeService.AddVestingType(request, cancellationToken);
        };

        /// <summary>
        /// The service takes the token first, then the id and the feature codes, so the arguments
        /// are reordered here.
        /// </summary>
        public Func<Task<EnrollTradingFeatureResponse>> UpdateTradingFeatures(Guid applicantId, IEnumerable<string> features, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollApplicationService.UpdateTradingFeature(cancellationToken, applicantId, features);
        };
        /// <summary>
        /// skipHistory is forwarded last. The other save members carry the same flag through
        /// unchanged.
        /// </summary>
        public Func<Task<ApplicationSaveAboutResponse>> SaveUserAdditionalInformation(Guid applicationtId, Guid applicantId, PersonBasicInformation data, CancellationToken cancellationToken, bool skipHistory) => async () =>
        {
            return await _enrollApplicationService.ApplicationSaveAbout(applicationtId, applicantId, data, cancellationToken, skipHistory);
        };
        public Func<Task<IEnumerable<Country>>> GetCountries(CancellationToken cancellationToken) => async () =>
        {
            // Returns the full country list with no filtering here, in contrast to the state
            // lookup below, which is pinned to two countries.
            return await _enrollCommonService.GetCountry(cancellationToken);
        };
        /// <summary>
        /// States are always requested for exactly the United States and Canada, in that order.
        /// Callers cannot widen the list through this method.
        /// </summary>
        public Func<Task<IEnumerable<State>>> GetUSStates(CancellationToken cancellationToken) => async () =>
        {
            var names = new List<string> { EnrollCountriesConstants.Usa, EnrollCountriesConstants.Canada };
            return await _enrollCommonService.GetStates(cancellationToken, names);
        };
        public Func<Task<IEnumerable<CompanyTitle>>> GetCompanyTitles(CancellationToken cancellationToken) => async () =>
        {
            // Both catalog lookups take only a token and return the catalog service's lists
            // without change or alerting.
            return await _enrollCatalogService.GetAllCompanyTitles(cancellationToken);
        };
        public Func<Task<IEnumerable<TradingSecuritiesPersonalAffiliation>>> GetTradingSecuritiesPersonalAffiliations(CancellationToken cancellationToken) => async () =>
        {
            return await _enrollCatalogService.GetAllTradingSecuritiesPersonalAffiliation(cancellationToken);
        };
        /// <summary>
        /// Searches by street name first. While that yields nothing and the street number has at
        /// least three characters, it retries by state and street number, then by city. Each failed
        /// round drops the last character of the street number. For example, "1234" is tried, then
        /// "123", and then the loop stops because "12" is shorter than three. The caller's
        /// AddressDetails is modified in place, so its StreetNumber may come back shortened.
        /// </summary>
        public Func<Task<IEnumerable<AddressDetails>>> ValidateAddress(AddressDetails addressDetails, CancellationToken cancellationToken) => async () =>
        {
            // Military postal codes that are always removed from the returned list, whatever state
            // was requested.
            string[] excludeState = new string[] { "FPO", "APO" };

            // The first lookup sends only the street name. State, city and street number are left
            // out, so rows from any state can come back and are only narrowed by the final state
            // filter.
            var results = await _udbAddressService.ValidateAddress(new AddressDetails { StreetName = addressDetails.StreetName }, cancellationToken);

            // Skipped entirely when the street number is null, empty or shorter than three
            // characters. In that case only the street-name results are used.
            while (!string.IsNullOrEmpty(addressDetails.StreetNumber) && addressDetails.StreetNumber.Length >= 3)
            {
                // A new empty list each round keeps a previous round's rows out of this round's
                // emptiness checks.
                var temporaryResults = new List<AddressDetails>();
                try
                {
                    // Fallback lookups only run while nothing has been found. If the street-name
                    // search already returned rows, the loop breaks on its first pass without
                    // calling the service again.
                    if (results.Count() == 0)
                    {
                        // Pairs the state code with the street number as it stands this round. For
                        // example, starting at "12345", the rounds send "12345", "1234" and "123",
                        // and then the loop ends before "12".
                        temporaryResults = (await _udbAddressService.ValidateAddress(new AddressDetails { StateProvinceCodeUSPS = addressDetails.StateProvinceCodeUSPS, StreetNumber = addressDetails.StreetNumber }, cancellationToken)).ToList();
                        if (temporaryResults.Count > 0)
                        {
                            results = temporaryResults;
                        }
                        // The city lookup runs only when the state-and-number lookup also came
                        // back empty, so at most two extra calls happen per round.
                        if (temporaryResults.Count == 0)
                        {
                            // The city lookup does not use the street number, so every round
                            // repeats it with the same input. Starting from "12345" with every
                            // lookup empty, the search makes 1 + 3 × 2 = 7 service calls in all.
                            temporaryResults = (await _udbAddressService.ValidateAddress(new AddressDetails { CitymName = addressDetails.CitymName }, cancellationToken)).ToList();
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
                // Count() enumerates results again. A non-empty result from any lookup ends the
                // loop before trimming, so the caller's StreetNumber keeps the value that produced
                // the match.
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
        };
        /// <summary>
        /// SaveInv takes the same four values in the same order. Its response is returned unwrapped
        /// and without an alert.
        /// </summary>
        public Func<Task<TradingInvestmentProfileSaveResponse>> SaveInvestmentProfile(Guid applicationId, TradingInvestmentProfileSave investmentProfileData, CancellationToken cancellationToken, bool skipHistory) => async () =>
        {
            return await _enrollTradingService.SaveInv(applicationId, investmentProfileData, cancellationToken, skipHistory);
        };
        /// <summary>
        /// Reads the stored profile for the application through GetInv on the trading service.
        /// </summary>
        public Func<Task<TradingInvestmentProfile>> GetInvestmentProfile(Guid applicationId, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollTradingService.GetInv(applicationId, cancellationToken);
        };
        /// <summary>
        /// This catalog and the financial-information catalog below both come from the
        /// trading-securities service, through GetAllInv and GetAll. Each takes only a token.
        /// </summary>
        public Func<Task<InvestmentProfileCatalog>> GetInvestmentProfileCatalog(CancellationToken cancellationToken) => async () =>
        {
            return await _enrollTradingSecuritiesService.GetAllInv(cancellationToken);
        };

        public Func<Task<FinancialInformationCatalog>> GetFinancialInformationCatalog(CancellationToken cancellationToken) => async () =>
        {
            return await _enrollTradingSecuritiesService.GetAll(cancellationToken);
        };
        /// <summary>
        /// Reads the saved financial information through the trading service's Get. The save below
        /// uses Save on the same service with a skipHistory flag.
        /// </summary>
        public Func<Task<TradingFinancialInformation>> GetSavedFinancialInformation(Guid applicationId, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollTradingService.Get(applicationId, cancellationToken);
        };
        public Func<Task<TradingFinancialInformationSaveResponse>> SaveFinancialInfo(Guid applicationId, TradingFinancialInformationSave financialInfo, CancellationToken cancellationToken, bool skipHistory) => async () =>
        {
            return await _enrollTradingService.Save(applicationId, financialInfo, cancellationToken, skipHistory);
        };
        /// <summary>
        /// Sends both the application and applicant ids along with the summary. The service's
        /// ApplicationInformation is returned as it is.
        /// </summary>
        public Func<Task<ApplicationInformation>> SaveDisclosurDetailsSummary(Guid applicationId, Guid applicantId, ApplicationDetail applicationSummary, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollApplicationService.ApplicationSaveSummary(applicationId, applicantId, applicationSummary, cancellationToken);
        };
        /// <summary>
        /// The wrapped result is returned without an alert, so the caller must check its status
        /// itself.
        /// </summary>
        public Func<Task<JalvitorResult<ApplicationStatusState>>> ApplicantStatusValidate(Guid applicationId, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollApplicationService.Validate(applicationId, cancellationToken);
        };
        /// <summary>
        /// The confirmation number comes back as a plain string with no status wrapper and no
        /// alert.
        /// </summary>
        public Func<Task<string>> GetConfirmationNumberApplication(Guid applicationId, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollApplicationService.GetConfirmationNumberApplication(applicationId, cancellationToken);
        };
        /// <summary>
        /// The alert is raised from the returned identity info before handing it back. The result
        /// must be non-null and carry a status.
        /// </summary>
        public Func<Task<IdentityUserInfo>> CreateApplication(Application dto, CancellationToken cancellationToken, string utm_cta = null) => async () =>
        {
            // utm_cta defaults to null and is forwarded as given, so a caller that omits it sends
            // null to CreateExisting.
            IdentityUserInfo identityUserInfo = await _enrollApplicationService.CreateExisting(dto, cancellationToken, utm_cta);
            await _errorService.OnAlert(identityUserInfo.RequestId, identityUserInfo.JalvitorStatus.Message);
            return identityUserInfo;
        };
        /// <summary>
        /// The same alert-then-return pattern applies as in the identity check. The alert is
        /// awaited, so the caller resumes only after it has been handled.
        /// </summary>
        public Func<Task<MobileRegResponse>> RegisterApplication(Register dto, Guid? jointToken, Guid? appPublicId, CancellationToken cancellationToken, string utm_cta = null) => async () =>
        {
            // Both nullable ids are forwarded as given. Null values reach the registration call
            // unchanged.
            MobileRegResponse response = await _enrollApplicationService.RegisterMobile(dto, jointToken, appPublicId, cancellationToken, utm_cta);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        };
        /// <summary>
        /// Returns the boarding call's string result directly, without an alert.
        /// </summary>
        public Func<Task<string>> BoardApplication(BoardingRequest boardingRequest, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollApplicationService.BoardApplication(boardingRequest, cancellationToken);
        };
        /// <summary>
        /// Unlike the delegate members, this method starts the call as soon as it is invoked and
        /// returns its Task.
        /// </summary>
        public async Task<JalvitorResult> ValidateApplicantPip(Guid ApplicationtId, CancellationToken cancellationToken)
        {
            return await _enrollProxyService.ValidateApplicantPip(ApplicationtId, cancellationToken);
        }
        /// <summary>
        /// Returns the wrapped integer from the technical-difficulties lookup without alerting.
        /// </summary>
        public Func<Task<JalvitorResult<int>>> GetMiTekTechnicalDifficulties(Guid ApplicantId, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollDmdService.GetMiTekTechnicalDifficulties(ApplicantId, cancellationToken);
        };
        /// <summary>
        /// applicantId must have a value. Reading .Value on a null Guid? throws
        /// InvalidOperationException, and the throw happens when the delegate runs, not when it is
        /// built.
        /// </summary>
        public Func<Task<IEnumerable<Account>>> GetAccounts(ProductType productType, Guid? applicantId, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollAccountService.GetAccountsAsync(applicantId.Value, cancellationToken);
        };

        /// <summary>
        /// The workflow string is forwarded unchanged with the application id, and the call starts
        /// immediately.
        /// </summary>
        public async Task<JalvitorResult> SaveAccountMitekWorkflow(Guid ApplicationId, string WorkFlow, CancellationToken cancellationToken)
        {
            return await _enrollWorkflowService.SaveAccountMitekWorkflow(ApplicationId, WorkFlow, cancellationToken);
        }

        /// <summary>
        /// Submission starts immediately, and the wrapped result is returned without an alert.
        /// </summary>
        public async Task<JalvitorResult> SubmitAccount(Guid ApplicationId, CancellationToken cancellationToken)
        {
            return await _enrollAccountService.SubmitAccount(ApplicationId, cancellationToken);
        }

        /// <summary>
        /// Forwards to the managed-portfolio answer save, passing skipHistory last.
        /// </summary>
        public Func<Task<ApplicationPortfolioAnswerResponse>> SaveRiskQuestionAnswers(Guid applicationId, SaveInvestingHistory saveInvestingHistory, CancellationToken cancellationToken, bool skipHistory) => async () =>
        {
            return await _enrollManagePortfolioService.SaveManagedPortfolioAnswers(applicationId, saveInvestingHistory, cancellationToken, skipHistory);
        };

        /// <summary>
        /// Makes the same service call as GetApplicationPortfolioAnswers further down, but starts
        /// it immediately instead of wrapping it in a delegate.
        /// </summary>
        public async Task<IEnumerable<ApplicationPortfolioAnswer>> GetManagedPortfolio(Guid applicationId, CancellationToken cancellationToken)
        {
            return await _enrollManagePortfolioService.GetApplicationPortfolioAnswers(applicationId, cancellationToken);
        }

        /// <summary>
        /// This overload sends a RiskScoreRequest with skipHistory and returns a workflow response.
        /// The overload below only reads the stored portfolio.
        /// </summary>
        public Func<Task<WorkflowBackResponse>> GetApplicationPortfolio(Guid applicationId, RiskScoreRequest dto, CancellationToken cancellationToken, bool skipHistory) => async () =>
        {
            return await _enrollManagePortfolioService.GetApplicationPortfolio(applicationId, dto, cancellationToken, skipHistory);
        };

        public Func<Task<ApplicationPortfolio>> GetApplicationPortfolio(Guid applicationId, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollManagePortfolioService.GetApplicationPortfolio(applicationId, cancellationToken);
        };

        /// <summary>
        /// Birthdate and income are forwarded as given. No range check on income happens here.
        /// </summary>
        public Func<Task<IEnumerable<GoalWorkflow>>> GetInvestmentGoal(DateTime birthdate, float income, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollManagePortfolioService.GetGoals(birthdate, income, cancellationToken);
        };

        /// <summary>
        /// skipHistory comes before the token, matching the order that the service's SaveGoals
        /// takes.
        /// </summary>
        public Func<Task<NextStepResult>> SaveInvestmentGoals(Guid applicationId, ApplicationPortfolio applicationPortfolio, bool skipHistory, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollManagePortfolioService.SaveGoals(applicationId, applicationPortfolio, skipHistory, cancellationToken);
        };

        /// <summary>
        /// The experience string selects which risk questions the service returns. It is sent
        /// unchanged.
        /// </summary>
        public Func<Task<IEnumerable<RiskQuestionAnswers>>> GetRiskQuestionAnswers(string experience, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollManagePortfolioService.GetQuestions(experience, cancellationToken);
        };

        /// <summary>
        /// Takes only a token and returns the feature service's list as it is.
        /// </summary>
        public Func<Task<IEnumerable<FeatureType>>> GetTradingFeatures(CancellationToken cancellationToken) => async () =>
        {
            return await _enrollTradingFeatureService.GetTradingFeatures(cancellationToken);
        };

        /// <summary>
        /// With a non-empty Documents collection, each document is saved in sequence, and only the
        /// last call's result is returned. Earlier results are overwritten, so a failure followed
        /// by a success reports success. Without documents, the single Document is sent instead.
        /// Any exception, including one from a null argument, propagates to the caller.
        /// </summary>
        public async Task<JalvitorResult> AddApplicationPortfolioAnswers(Guid ApplicationId, MultipleDocument multipleDocumets, CancellationToken cancellationToken)
        {
            try
            {
                // This starting instance is always replaced. A non-empty list runs the loop at
                // least once, and otherwise the else branch assigns.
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
                // The exception is passed on so callers do not mistake a failed save for a saved one.
                throw;
            }
        }

        /// <summary>
        /// Deferred counterpart of GetManagedPortfolio. Both read the same stored answers.
        /// </summary>
        public Func<Task<IEnumerable<ApplicationPortfolioAnswer>>> GetApplicationPortfolioAnswers(Guid applicationId, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollManagePortfolioService.GetApplicationPortfolioAnswers(applicationId, cancellationToken);
        };

        /// <summary>
        /// Deletes the answers for one product code on the application and returns the wrapped
        /// result without alerting.
        /// </summary>
        public async Task<JalvitorResult> DeleteApplicationPortfolioAnswers(Guid applicationId, string productCode, CancellationToken cancellationToken)
        {
            return await _enrollManagePortfolioService.DeleteApplicationPortfolioAnswers(applicationId, productCode, cancellationToken);
        }

        /// <summary>
        /// The product list is sent as given, and the list the service returns is handed back.
        /// </summary>
        public Func<Task<IEnumerable<SimpleProductOrderDetail>>> UpdateOrderedCardsDetails(IEnumerable<SimpleProductOrderDetail> products, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollApplicationService.UpdateOrderedCards(products, cancellationToken);
        };

        /// <summary>
        /// Only top-level orders are returned, meaning those whose parent id is Guid.Empty. Child
        /// orders linked to a parent are dropped from the list.
        /// </summary>
        public Func<Task<List<ProductOrder>>> GetOrder(Guid applicationId, CancellationToken cancellationToken) => async () =>
        {
            List<ProductOrder> response = await _enrollApplicationService.GetProductOrder(applicationId, cancellationToken);
            // The service's list is used without a null check, so a null response throws here when
            // the delegate is awaited.
            return response.Where(x => x.ParentProductOrderPublicID == Guid.Empty).ToList();
        };

        /// <summary>
        /// The token is optional. It moves ahead of skipHistory when forwarded, because the service
        /// takes it before the flag.
        /// </summary>
        public async Task<ApplicantIdentificationPip> UpdateApplicantIdentification(Guid applicantId, ApplicantIdentificationPip identification, bool skipHistory, CancellationToken cancellationToken = default)
        {
            return await _enrollPersonalInformationService.UpdateApplicantIdentification(applicantId, identification, cancellationToken, skipHistory);
        }

        /// <summary>
        /// The docInfo string is forwarded unchanged to the upload call, which starts immediately.
        /// </summary>
        public async Task<JalvitorResult> UploadFiles(string docInfo, CancellationToken cancellationToken)
        {
            return await _enrollDmdService.UploadFile(docInfo, cancellationToken);
        }

        /// <summary>
        /// Deletes one document by its id within the application. DeleteAllFiles below removes
        /// every file for the application in one call.
        /// </summary>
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
        public Func<Task<AddPromoCode>> AddPromoCode(Guid applicationId, AddPromoCode addPromoCode, CancellationToken cancellationToken) => async () =>
        {
            AddPromoCode response = await _enrollAddPromoCode.AddPromoCode(applicationId, addPromoCode, cancellationToken);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        };

        public async Task<JalvitorResult> ArchivePromoCode(Guid applicationId, CancellationToken cancellationToken)
        {
            // Archiving runs immediately, unlike adding, but uses the same alert-then-return step.
            JalvitorResult response = await _enrollAddPromoCode.ArchivePromoCode(applicationId, cancellationToken);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        }

        public Func<Task<JalvitorResult>> CheckPromoCode(int OrganizationId, int BranchId, string PromoCode, CancellationToken cancellationToken) => async () =>
        {
            // Checks the code against the organization and branch ids. The member below checks a
            // code against an application id instead.
            JalvitorResult response = await _enrollProxyService.CheckPromoCode(OrganizationId, BranchId ,PromoCode, cancellationToken);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        };

        public Func<Task<JalvitorResult>> CheckPromoCodeByApplicationId(Guid applicationId, string promoCode, CancellationToken cancellationToken) => async () =>
        {
            JalvitorResult response = await _enrollProxyService.CheckPromoCodeByApplicationId(applicationId, promoCode, cancellationToken);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        };

        /// <summary>
        /// Any exception, including one raised while alerting, is swallowed and reported as null. A
        /// null return can therefore mean either "not found" or "failed".
        /// </summary>
        public Func<Task<Organization>> GetPromoCodeSettings(string organization, CancellationToken cancellationToken) => async () =>
        {
            try
            {
                // A null settings object makes the alert line throw, and the catch turns that into
                // a null return as well.
                Organization response = await _enrollOrganizationService.GetSettings(organization, cancellationToken);
                await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        };
        /// <summary>
        /// Returns legacy accounts that also appear among the vesting types, matched on
        /// DisplayName. Legacy rows supply every field except IsDefault and IsPromoEligible, which
        /// come from the matching vesting type. Legacy rows with no match are dropped. Both
        /// services are called before the merge, in sequence.
        /// </summary>
        public Func<Task<IEnumerable<VestingType>>> GetALL(int organizationId, string branchName, string applicationTypeName, bool isBundling, CancellationToken cancellationToken) => async () =>
        {
            try
            {
                // The legacy call runs first. If it throws, the vesting-type call never starts,
                // and the catch rethrows.
                JalvitorResult<IEnumerable<VestingType>> legacyResults = await _enrollConsumerLegacyService.GetLegacyCustomerAccounts(organizationId, branchName, applicationTypeName, cancellationToken);
                IEnumerable<VestingType> vestingTypeResults = await _enrollVestingTypeService.GetAll(organizationId, branchName, applicationTypeName, cancellationToken, isBundling);

                var vestingTypeResultsList = vestingTypeResults.ToList();
                // legacyResults.Data must be non-null. ToList on null throws
                // ArgumentNullException, which the catch rethrows.
                var legacyResultsList = legacyResults.Data.ToList();
                // Vesting types sharing a DisplayName are grouped, and the first one seen is used
                // for matching.
                var vestingTypeDictionary = vestingTypeResultsList.GroupBy(item => item.DisplayName).ToDictionary(group => group.Key, group => group.First());

                // The output order follows the legacy list. For example, legacy rows A, B and C
                // with vesting rows A, C and a second C give A and C, taking their flags from
                // vesting A and from the first C, while B is dropped. A null DisplayName on either
                // side throws ArgumentNullException.
                var result = legacyResultsList.Select(legacyItem =>
                {
                    // Matching uses the dictionary's default string comparer, so it is
                    // case-sensitive. For example, "Joint" and "joint" do not match.
                    if (vestingTypeDictionary.TryGetValue(legacyItem.DisplayName, out var vestingTypeItem))
                    {
                        // A new object is built for each match, so the returned items are separate
                        // from the service's instances.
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
                // Failures such as a service error or a null value are passed on to the caller.
                throw;
            }
        };
        /// <summary>
        /// Only the value is returned. The request id and status are discarded without alerting,
        /// unlike the promo and identity calls.
        /// </summary>
        public Func<Task<IEnumerable<SimpleProduct>>> GetProductsFromProductCode(List<string> productCode, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollProductService.GetProducts(productCode, cancellationToken);
        };

        /// <summary>
        /// Returns the wrapped resolution result without an alert, so the caller reads its status.
        /// </summary>
        public Func<Task<JalvitorResult<ResolutionResult>>> ValidateApplication(Guid applicationId, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollApplicationService.ValidateApplication(applicationId, cancellationToken);
        };
        /// <summary>
        /// Forwards the application id and the Guid named AccountNumber, and returns the status as
        /// a string.
        /// </summary>
        public async Task<string> GetApplicationStatusByIDcsCode(Guid ApplicationId, Guid AccountNumber, CancellationToken cancellationToken)
        {
            return await _enrollDisclosureDocumentService.GetApplicationStatusByIDcsCode(ApplicationId, AccountNumber, cancellationToken);
        }
        /// <summary>
        /// The disclosure name and the organization id are forwarded in the same order as this
        /// method's parameters.
        /// </summary>
        public Func<Task<DetailDisclosure>> GetEDisclosureForApplicantOfApplication(string disclosureName, int organizationId, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollApplicationService.GetApplicationApplicantDisclosure(disclosureName, organizationId, cancellationToken);
        };
        /// <summary>
        /// The token is fixed to CancellationToken.None, so the caller cannot cancel this save. The
        /// two bundling reads below do the same.
        /// </summary>
        public Func<Task<JalvitorResult>> SaveApplicantDisclosures(Guid applicationId, List<DetailDisclosure> disclosures) => async () =>
        {
            return await _enrollDisclosureDocumentService.SaveApplicantDisclosures(applicationId, disclosures, CancellationToken.None);
        };
        public Func<Task<CurrentBundlingApplication>> GetCurrentBundlingApplication(Guid bundlePublicId) => async () =>
        {
            return await _enrollBundlingService.GetCurrentBundlingApplication(bundlePublicId, CancellationToken.None);
        };

        public Func<Task<Jalvitor.Udb.Models.Enrollment.Bundling.BundleStatus>> GetBundlingStatus(Guid applicationID) => async () =>
        {
            return await _enrollApplicationService.GetBundlingStatus(applicationID, CancellationToken.None);
        };

        /// <summary>
        /// The cancel result is returned without an alert, unlike the promo calls.
        /// </summary>
        public Func<Task<JalvitorResult>> CancelBundle(Guid bundlePublicId, CancellationToken cancellationToken) => async () =>
        {
            JalvitorResult response = await _enrollBundlingService.CancelBundle(bundlePublicId, cancellationToken);
            return response;
        };

        /// <summary>
        /// Forwards the bundle-application request as it is. The next member sends a bundle-create
        /// request to CreateBundling.
        /// </summary>
        public Func<Task<BundleApplication>> CreateBundleApplication(BundleApplicationRequest bundleApplicationRequest, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollBundlingService.CreateBundleApplication(bundleApplicationRequest, cancellationToken);
        };

        public Func<Task<BundleCreateResponse>> CreateBundle(BundleCreateRequest bundleCreateRequest, CancellationToken cancellationToken) => async () =>
        {
            return await _enrollBundlingService.CreateBundling(bundleCreateRequest, cancellationToken);
        };

        /// <summary>
        /// The arguments are reordered for the bundling service, which takes utm_cta before the
        /// token. The result is then alerted and returned.
        /// </summary>
        public async Task<IdentityUserInfo> GetUserIdentity(string productCode, CancellationToken cancellationToken, string utm_cta = null)
        {
            var response = await _enrollBundlingService.GetUserIdentity(productCode, utm_cta, cancellationToken);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        }

        public async Task<ConsumerLegacyResponse> CreateLegacyApplication(ConsumerLegacyRequest consumerLegacyRequest, CancellationToken cancellationToken)
        {
            // Legacy application creation follows the alert-then-return pattern, so the user sees
            // its status message before the caller continues.
            ConsumerLegacyResponse response = await _enrollConsumerLegacyService.CreateApplication(consumerLegacyRequest, cancellationToken);
            await _errorService.OnAlert(response.RequestId, response.JalvitorStatus.Message);
            return response;
        }

        public async Task<JalvitorResult> ConnectApplicationWithApplicantEnroll(Guid applicationId, CancellationToken cancellationToken)
        {
            // Returns the connection result without alerting.
            JalvitorResult result = await _enrollDmdService.ConnectApplicationWithApplicantEnroll(applicationId, cancellationToken);
            return result;
        }

        /// <summary>
        /// A null status from the manager service is passed through as null. Otherwise the
        /// Identification step is reported as IdentificationMapping, so callers never see the plain
        /// Identification value from this method.
        /// </summary>
        public Func<Task<ApplicationStatusStateCD>> ValidateCD(Guid applicationId, CancellationToken cancellationToken) => async () =>
        {
            var response = await _enrollApplicationService.ValidateCD(applicationId, cancellationToken);
            if (response == null) { return null; }
            // The response object is mutated before being returned, so the service's own instance
            // carries the remapped step too.
            if (response.StatusDisplay == ScreeningStep.Identification)
            {
                response.StatusDisplay = ScreeningStep.IdentificationMapping;
            }
            return response;
        };

        /// <summary>
        /// The token is optional here and in the two calls below. default(CancellationToken) equals
        /// CancellationToken.None, so omitting it makes the call non-cancellable.
        /// </summary>
        public async Task<JalvitorResult> AssignIdInJira(Guid applicationId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await _enrollProxyService.AssignIdInJira(applicationId, cancellationToken);
        }

        public async Task<JalvitorResult> SetMitekNotified(Guid applicationId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await _enrollProxyService.SetMitekNotified(applicationId, cancellationToken);
        }

        public async Task<JalvitorResult> MitekNotifyApplication(Guid applicationId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await _enrollProxyService.MitekNotifyApplication(applicationId, cancellationToken);
        }

        // BUNDLE INFORMATION SECTION

        public async Task<JalvitorResult> AddProductIdentifier(Guid applicationId, string productCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Adds a product code to the application through the bundling service and starts
            // immediately.
            return await _enrollBundlingService.AddProductIdentifier(applicationId, productCode, cancellationToken);
        }

        public Func<Task<JalvitorResult>> RemoveProductFromApplication(Guid applicationId, string productCode, CancellationToken cancellationToken) => async () =>
        {
            // Removal goes through the application service, rather than the bundling service used
            // for adding.
            return await _enrollApplicationService.RemoveProductFromApplicationApplicant(applicationId, productCode, cancellationToken);
        };
        /// <summary>
        /// Lambdas like this one, without async, return the service's task directly. An exception
        /// thrown synchronously by the service method surfaces when the delegate is invoked, not
        /// inside the returned task.
        /// </summary>
        public Func<Task<IEnumerable<Account>>> GetAccounts(CancellationToken cancellationToken) => () => _enrollAccountService.GetAccounts(cancellationToken);
        public Func<Task<string>> BoardingPing(CancellationToken cancellationToken) => () => _enrollApplicationService.BoardingPing(cancellationToken);
        public Func<Task<string>> UpdateTaxpayerId(Guid applicantId, string taxPayerId, CancellationToken cancellationToken) => () => _enrollApplicantService.UpdateTaxpayerId(applicantId, taxPayerId, cancellationToken);
        /// <summary>
        /// The wrapped save result is reduced to its Data flag. A null result from the service
        /// throws NullReferenceException when the delegate is awaited.
        /// </summary>
        public Func<Task<bool>> SaveBasicInformation(Guid applicantId, PersonBasicInformation basicInfo, CancellationToken cancellationToken) => async () => (await _enrollPersonService.SaveBasicInformation(applicantId, basicInfo, cancellationToken)).Data;
        /// <summary>
        /// The token string and the sso flag are forwarded unchanged, and the service's response is
        /// returned without an alert.
        /// </summary>
        public Func<Task<AccessTokenResponse>> RefreshToken(string token, CancellationToken cancellationToken, bool sso) => () => _enrollCommonService.RefreshToken(token, cancellationToken, sso);
        /// <summary>
        /// Both skip flags are forwarded in the same order. The next line does the same with a
        /// consumer-deposit payload.
        /// </summary>
        public Func<Task<WorkflowBackResponse>> SaveAdditionalOwnerInformation(Guid applicationId, Guid applicantId, PersonBasicInformation additionalownerinfo, CancellationToken cancellationToken, bool skipHistory, bool skipDOBValidation) => () => _enrollApplicationService.SaveAdditionalOwnerInformation(applicationId, applicantId, additionalownerinfo, cancellationToken, skipHistory, skipDOBValidation);
        public Func<Task<WorkflowBackResponse>> SaveConsumerDepositAdditional(Guid applicationId, Guid applicantId, AdditionalConsumerDeposit additionalownerinfo, CancellationToken cancellationToken, bool skipHistory, bool skipDOBValidation) => () => _enrollApplicationService.SaveConsumerDepositAdditional(applicationId, applicantId, additionalownerinfo, cancellationToken, skipHistory, skipDOBValidation);
        /// <summary>
        /// Adds or updates the applicant's address, passing the skipHistory flag through.
        /// </summary>
        public Func<Task<AddressResponse>> AddApplicantAddressDetails(Guid applicantId, Address dto, CancellationToken cancellationToken, bool skipHistory) => () => _enrollAddressService.AddUpdateAddress(applicantId, dto, cancellationToken, skipHistory);
        /// <summary>
        /// The ZIP lookup result is typed as object, so callers must cast it to use it.
        /// </summary>
        public Func<Task<object>> GetZipCodeInformations(string zipcode, CancellationToken cancellationToken) => async () => await _enrollAddressService.GetZipcodeUSPSInformation(zipcode, cancellationToken);
        public Func<Task<List<AllApplicationsResponse>>> GetAllApplications(int userId, CancellationToken cancellationToken) => () => _enrollYourApplicationsService.GetAllApplications(userId, cancellationToken);
        /// <summary>
        /// Makes the same request as GetAllApplications above, but returns a running Task instead
        /// of a delegate.
        /// </summary>
        public Task<List<AllApplicationsResponse>> GetAllApplicationsAsync(int userId, CancellationToken cancellationToken) => _enrollYourApplicationsService.GetAllApplications(userId, cancellationToken);
        public Func<Task<JalvitorResult>> ConfirmAdditionalOwnerIdentity(Guid token, EnrollVerifyExistingCustomer additionalOwner, CancellationToken cancellationToken) => () => _enrollVerifyExistingCustomerService.ConfirmAdditionalOwnerIdentity(token, additionalOwner, cancellationToken);
        public Func<Task<IEnumerable<Occupation>>> GetOccupationDetails(CancellationToken cancellationToken) => () => _enrollCommonService.GetOccupation(cancellationToken);
        /// <summary>
        /// The raw HttpResponseMessage is returned with no status check, so the caller must read
        /// its status code.
        /// </summary>
        public Func<Task<HttpResponseMessage>> CancelApplication(IEnumerable<Guid> applicationIDs, int reason, CancellationToken cancellationToken) => () => _enrollYourApplicationsService.CancelApplication(applicationIDs, reason, cancellationToken);
        /// <summary>
        /// This member and the reset and counter calls below each take one id and a token and
        /// return the service result unchanged, with no alert.
        /// </summary>
        public Func<Task<JalvitorResult>> UpdateMiTekTechDifficulties(Guid ApplicantId, CancellationToken cancellationToken) => () => _enrollDmdService.UpdateMitekTechnicalDifficulties(ApplicantId, cancellationToken);
        public Func<Task<JalvitorResult>> ResetMiTekTechnicalDifficulties(Guid ApplicationId, CancellationToken cancellationToken) => () => _enrollDmdService.ResetMiTekTechnicalDifficulties(ApplicationId, cancellationToken);
        public Func<Task<string>> MiTekFailureAttempt(Guid ApplicationId, CancellationToken cancellationToken) => () => _enrollMitekService.MiTekFailureAttempt(ApplicationId, cancellationToken);
        /// <summary>
        /// The document collection is passed as one batch. Unlike AddApplicationPortfolioAnswers,
        /// it is not iterated here.
        /// </summary>
        public Func<Task<JalvitorResult>> MultipleUploadDmdDocument(IEnumerable<MultipleDocument> multipleDocumets, CancellationToken cancellationToken) => () => _enrollDmdService.MultipleUploadDmdDocument(multipleDocumets, cancellationToken);
        public Func<Task<JalvitorResult>> DmdValidate(Guid ApplicationId, CancellationToken cancellationToken) => () => _enrollDmdService.DmdValidate(ApplicationId, cancellationToken);
        public Func<Task<JalvitorResult>> MiTekUploadFailure(Guid ApplicationId, CancellationToken cancellationToken) => () => _enrollMitekService.MiTekUploadFailure(ApplicationId, cancellationToken);
        public Func<Task<JalvitorResult>> ResetMiTekFailureAttempt(Guid ApplicationId, CancellationToken cancellationToken) => () => _enrollDmdService.ResetMiTekFailureAttempt(ApplicationId, cancellationToken);
        /// <summary>
        /// Uses CancellationToken.None, so the next-step request cannot be cancelled through this
        /// delegate.
        /// </summary>
        public Func<Task<WorkflowBackResponse>> NextWorkFlow(Guid applicationId, string applicantType, bool skipHistory) => () => _enrollWorkflowService.Next(applicationId, CancellationToken.None, applicantType);
        /// <summary>
        /// Makes the same service call as GetEDisclosureForApplicantOfApplication but without a
        /// token. The parameters are swapped so they match the service's name-then-organization
        /// order.
        /// </summary>
        public Func<Task<DetailDisclosure>> IsElectronicAgreementAccepted(int organizationId, string disclosureName) => () => _enrollApplicationService.GetApplicationApplicantDisclosure(disclosureName, organizationId, CancellationToken.None);
        public Func<Task<CDLegacyUserDetails>> GetCDLegacyUserDetails(string brandID, CancellationToken cancellationToken) => () => _enrollConsumerLegacyService.GetCDLegacyUserDetails(brandID, cancellationToken);
        /// <summary>
        /// Starts the verification immediately and returns the wrapped result without alerting.
        /// </summary>
        public Task<JalvitorResult<ProductVerification>> GetProductsVerification(List<string> productCodes, CancellationToken cancellationToken) => _enrollProductService.GetProductsVerification(productCodes, cancellationToken);
        public Func<Task<JalvitorResult>> VerifyOwnership(Guid token, CancellationToken cancellationToken) => () => _enrollUserService.VerifyOwnership(token, cancellationToken);
        /// <summary>
        /// The wrapped value is a nullable DateTime, so Data may be null even when the call
        /// returns.
        /// </summary>
        public Task<JalvitorResult<DateTime?>> GetLatestCTA(string cta, CancellationToken cancellationToken) => _enrollApplicationService.GetLatestCTA(cta, cancellationToken);
        /// <summary>
        /// Starts immediately, and the request object goes to the service unchanged.
        /// </summary>
        public Task<JalvitorResult<IXDEZOApplicationResponse>> PostIXDEZOApplication(IXDEZOApplication ixdezoApplication, CancellationToken cancellationToken) => _enrollApplicationService.PostIXDEZOApplication(ixdezoApplication, cancellationToken);
        /// <summary>
        /// Returns only Data from the status result. A null wrapper from the service throws when
        /// awaited.
        /// </summary>
        public async Task<ApplicationStatusState> GetApplicationStatus(Guid applicationId, CancellationToken cancellationToken) => (await _enrollApplicationService.GetApplicationStatuses(applicationId, cancellationToken)).Data;
    }
}
