using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Enrollment.Account;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.ConsumerDeposit;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Models.Enrollment.EnrollVestingType;
using Jalvitor.Udb.Models.Enrollment.EnrollVerifyExistingCustomer;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.Identity;
using Jalvitor.Udb.Models.Enrollment.Organization;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.PromoCode;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Catalog;
using Jalvitor.Udb.Models.Product;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Jalvitor.Udb.Models.Enrollment.Common;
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

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Calls through this interface use the default argument values declared here, because C# binds
    /// defaults at compile time from the declared type of the reference. A different default on an
    /// implementing class never reaches these callers. Most members return
    /// Func&lt;Task&lt;T&gt;&gt; rather than Task&lt;T&gt;, so calling the method yields only a
    /// delegate. The result exists only after that delegate is invoked and its task awaited. A few
    /// members at the end return Task or void directly and must not be handled the same way.
    /// </summary>
    public partial interface IEnrollApiHandler : IEnrollApplicantDocumentApiHandler
    {
        /// <summary>The products of that type the enroll service finds for the application (the back end's api/Enroll/lookupProducts).</summary>
        async Task<IEnumerable<Jalvitor.Udb.Models.Enrollment.Application.LookupProduct>> LookupProductsAsync(Guid? applicationId, string productType)
        {
            using var client = new System.Net.Http.HttpClient();
            var json = await client.GetStringAsync(Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL.TrimEnd('/') + "/api/Enroll/lookupProducts/" + applicationId + "/" + Uri.EscapeDataString(productType ?? string.Empty));
            return Newtonsoft.Json.JsonConvert.DeserializeObject<List<Jalvitor.Udb.Models.Enrollment.Application.LookupProduct>>(json);
        }

        #region Identity

        /// <summary>The identity step's calls: the customer's profile, and the ID documents and selfie.</summary>
        Task<Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser> GetNewUdbProfileUserAdminViewAsync(string accessToken);

        Task<JalvitorResult> UpdateWorkflowUserAdminViewAsync(Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser user);

        Task<JalvitorResult<List<Tuple<string, string>>>> SendMultipleDocumentAddIdentityAsync(Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response.UdbUser user, List<MultipleDocument> documents, string accessToken);

        Task<JalvitorResult> AddWorkflowIdDocumentAsync(Dictionary<string, string> documents);

        Task<JalvitorResult> AddWorkflowIdVerificationDocumentsAsync(string front, string back, string selfie);

        #endregion


        #region GetApplicationInformation

        /// <summary>
        /// Gets the application by application identifier.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Current Applicant Application Information</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<ApplicationInformation>> GetCurrentApplication(CancellationToken cancellationToken, string utmCodes,
            bool bootstrap = false,
            string applicationTypeName = "trading",
            int branchId = 1,
            IEnumerable<string> productCodes = null,
            int organizationId = 1,
            string organization = "",
            bool sso = false);

        #endregion

        #region GetApplicantInformation
        /// <summary>
        /// Get Applicant Information
        /// </summary>
        /// <param name="applicantId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<ApplicantPerson>>> GetApplicantInfo(CancellationToken cancellationToken, Guid applicantId);
        #endregion

        #region GetBackInformationByApplicationId
        /// <summary>
        /// Get Back Information By Application
        /// </summary>
        /// <param name="applicantId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<WorkflowBackResponse>> GetBackByApplicationID(Guid applicantId, CancellationToken cancellationToken, string applicantType);
        #endregion

        #region GetWorkflowByApplicationId
        /// <summary>
        /// Get Workflow By Application Id
        /// </summary>
        /// <param name="applicantId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<EnrollWorkflow>> GetWorkflowByApplicationId(Guid applicantId, CancellationToken cancellationToken, string applicantType);
        #endregion

        #region GetWorkflow
        /// <summary>
        /// Get Workflow by workflow name
        /// </summary>
        /// <param name="workflowName"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<EnrollWorkflow>> GetWorkflow(string workflowName, CancellationToken cancellationToken, string applicantType = "primary");
        #endregion

        #region GetTradingFeature

        /// <summary>
        /// Gets the trading feature.
        /// </summary>
        /// <param name="applicationId">The application identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<TradingFeature>>> GetTradingFeature(Guid applicationId, CancellationToken cancellationToken);
        #endregion

        #region Update Investing Accounts
        /// <summary>
        /// Updates the investing accounts.
        /// </summary>
        /// <param name="request">The request.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<VestingTypeResponse>>> UpdateInvestType(VestingTypeRequest request, CancellationToken cancellationToken);
        #endregion

        #region Update Trading Feature
        /// <summary>
        /// Updates the trading feature.
        /// </summary>
        /// <param name="applicantId">Applicant Id</param>
        /// <param name="features">The features.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<EnrollTradingFeatureResponse>> UpdateTradingFeatures(Guid applicantId, IEnumerable<string> features, CancellationToken cancellationToken);

        #endregion

        #region Save User Additional Information
        /// <summary>
        /// Saves the user additional information.
        /// </summary>
        /// <param name="applicationtId">Application Id</param>
        /// <param name="applicantId">Applicant Id</param>
        /// <param name="data">Additional Information</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<ApplicationSaveAboutResponse>> SaveUserAdditionalInformation(Guid applicationtId, Guid applicantId, PersonBasicInformation data, CancellationToken cancellationToken = default, bool skipHistory = false);
        #endregion

        #region GetCountries
        /// <summary>
        /// Gets the countries when entering address details
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<Country>>> GetCountries(CancellationToken cancellationToken = default);
        #endregion

        #region GetUSStates
        /// <summary>
        /// Gets the us states when entering address details
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<State>>> GetUSStates(CancellationToken cancellationToken = default);
        #endregion

        #region GetCompanyTitles

        /// <summary>
        /// Gets all company titles
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<CompanyTitle>>> GetCompanyTitles(CancellationToken cancellationToken = default);
        #endregion

        #region GetTradingSecuritiesPersonalAffiliations

        /// <summary>
        /// Gets trading securities personal affiliation
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<TradingSecuritiesPersonalAffiliation>>> GetTradingSecuritiesPersonalAffiliations(CancellationToken cancellationToken = default);
        #endregion

        #region Validate Addresses
        /// <summary>
        /// Call validate address service on PCM
        /// </summary>
        /// <param name="addressDetails"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<AddressDetails>>> ValidateAddress(AddressDetails addressDetails, CancellationToken cancellationToken = default);
        #endregion

        #region SaveInvestmentProfile

        /// <summary>
        /// Save user investment profile information
        /// </summary>
        /// <param name="applicationId"></param>
        /// <param name="investmentProfileData"></param>
        /// <param name="cancellationToken"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<TradingInvestmentProfileSaveResponse>> SaveInvestmentProfile(Guid applicationId, TradingInvestmentProfileSave investmentProfileData, CancellationToken cancellationToken = default, bool skipHistory = false);
        #endregion

        #region GetInvestmentProfile

        /// <summary>
        /// Getting user investment profile information
        /// </summary>
        /// <param name="applicationId"></param>
        /// <param name="cancellationToken"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<TradingInvestmentProfile>> GetInvestmentProfile(Guid applicationId, CancellationToken cancellationToken = default);
        #endregion

        #region GetInvestmentProfileCatalog
        /// <summary>
        /// Gets the investment profile catalog.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<InvestmentProfileCatalog>> GetInvestmentProfileCatalog(CancellationToken cancellationToken = default);
        #endregion

        /// <summary>
        /// Catalog lookup with no application or applicant argument, so its result cannot differ
        /// per application through this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<FinancialInformationCatalog>> GetFinancialInformationCatalog(CancellationToken cancellationToken = default);

        /// <summary>
        /// Reads the financial information saved for one application. It pairs with
        /// SaveFinancialInfo, which takes the same applicationId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<TradingFinancialInformation>> GetSavedFinancialInformation(Guid applicationId,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// skipHistory defaults to false, so a call that leaves it out asks for the history entry.
        /// Pass true only where the step should not be recorded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<TradingFinancialInformationSaveResponse>> SaveFinancialInfo(Guid applicationId,
            TradingFinancialInformationSave financialInfo, CancellationToken cancellationToken = default, bool skipHistory = false);

        /// <summary>
        /// Takes both applicationId and applicantId and returns the whole ApplicationInformation,
        /// so callers can refresh their copy of the application from the response.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<ApplicationInformation>> SaveDisclosurDetailsSummary(Guid applicationId, Guid applicantId, ApplicationDetail applicationSummary, CancellationToken cancellationToken);

        /// <summary>
        /// The status comes wrapped in JalvitorResult. Callers must check the wrapper before
        /// reading ApplicationStatusState. GetApplicationStatus further down returns the bare state
        /// directly as a Task.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult<ApplicationStatusState>>> ApplicantStatusValidate(Guid applicationId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a plain string, so any structure in the confirmation number is left to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<string>> GetConfirmationNumberApplication(Guid applicationId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Boarding is driven entirely by the BoardingRequest, and the outcome comes back as a
        /// string rather than a typed result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<string>> BoardApplication(BoardingRequest boardingRequest, CancellationToken cancellationToken = default);

        /// <summary>
        /// Parameterless overload. A second GetAccounts below also takes a ProductType and an
        /// optional application id, so calls that pass only a token resolve here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<Account>>> GetAccounts(CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes no arguments besides the token and returns a string, which suits a reachability
        /// check before boarding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<string>> BoardingPing(CancellationToken cancellationToken = default);

        /// <summary>
        /// utm_cta is optional and defaults to null. Callers that have no campaign value can omit
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IdentityUserInfo>> CreateApplication(Application dto, CancellationToken cancellationToken = default, string utm_cta = null);

        /// <summary>
        /// Only the applicant id and the raw taxpayer id string are sent. Any formatting of that
        /// string is left to the caller and the service.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<string>> UpdateTaxpayerId(Guid applicantId, string taxPayerId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns bool, unlike SaveUserAdditionalInformation, which takes an application id as
        /// well and returns a response object for the same PersonBasicInformation type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<bool>> SaveBasicInformation(Guid applicantId, PersonBasicInformation basicInfo, CancellationToken cancellationToken = default);

        /// <summary>
        /// The cancellationToken has no default and comes before sso, so every caller must pass it.
        /// sso defaults to false, matching GetCurrentApplication.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<AccessTokenResponse>> RefreshToken(string token, CancellationToken cancellationToken, bool sso = false);

        /// <summary>
        /// Looks a disclosure up by name and organization id rather than by application, despite
        /// what the method name says.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<DetailDisclosure>> GetEDisclosureForApplicantOfApplication(string name, int organizationId, CancellationToken cancellationToken);
        /// <summary>
        /// skipDOBValidation defaults to true, so the date-of-birth check is skipped unless a
        /// caller passes false explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<WorkflowBackResponse>> SaveAdditionalOwnerInformation(Guid applicationId, Guid applicantId, PersonBasicInformation additionalownerinfo, CancellationToken cancellationToken = default, bool skipHistory = false, bool skipDOBValidation = true);

        /// <summary>
        /// Same shape and defaults as SaveAdditionalOwnerInformation, but takes
        /// AdditionalConsumerDeposit. The parameter name additionalownerinfo is kept from that
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<WorkflowBackResponse>> SaveConsumerDepositAdditional(Guid applicationId, Guid applicantId, AdditionalConsumerDeposit additionalownerinfo, CancellationToken cancellationToken = default, bool skipHistory = false, bool skipDOBValidation = true);

        /// <summary>
        /// The cancellationToken is required here and skipHistory is optional. Positional calls
        /// must therefore pass the token before any skipHistory value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<AddressResponse>> AddApplicantAddressDetails(Guid applicantId, Address dto, CancellationToken cancellationToken, bool skipHistory = false);

        /// <summary>
        /// Returns object, so callers must cast or inspect the result themselves. The compiler
        /// gives no type guarantee here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<object>> GetZipCodeInformations(string zipcode, CancellationToken cancellationToken);

        /// <summary>
        /// Income is a float. Large amounts lose precision, since float holds about seven
        /// significant digits; an income of 123456789 would be stored as 123456792.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<GoalWorkflow>>> GetInvestmentGoal(DateTime birthdate, float income, CancellationToken cancellationToken);

        /// <summary>
        /// Here skipHistory comes before the cancellationToken, the reverse of most save methods. A
        /// positional call written in the usual order will not compile, or will bind the wrong
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<NextStepResult>> SaveInvestmentGoals(Guid applicationId, ApplicationPortfolio applicationPortfolio, bool skipHistory = false, CancellationToken cancellationToken = default);

        /// <summary>The application's saved trading information (of the application being filled in when the request names none).</summary>
        Task<Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformation> GetSavedTradingDataAsync(Jalvitor.Udb.Models.Enrollment.Trading.GetSavedTradingDataRequest request)
            => GetSavedFinancialInformation(request?.ApplicationId ?? Utilities.Helpers.AppContainer.Instance.Resolve<IApplicationProperties>().ApplicationId, CancellationToken.None)();

        /// <summary>The goal workflows offered to the signed-in user: for the user's birth date and the application's annual income.</summary>
        Task<IEnumerable<GoalWorkflow>> GetGoalWorkflowsAsync()
        {
            var user = Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.ISessionSettings>().UdbUser;
            var portfolio = Utilities.Helpers.AppContainer.Instance.Resolve<IApplicationProperties>().ApplicationPortfolioGoal;
            return GetInvestmentGoal(user?.DateOfBirth ?? DateTime.Today, portfolio?.AnnualIncome ?? 0, CancellationToken.None)();
        }

        /// <summary>The milestones' view content by income band (each a text of milestone rows), through the managed portfolio service.</summary>
        Task<IEnumerable<KeyValuePair<string, string>>> GetMilestonesViewContentRequest(IDictionary<string, string> headers)
            => Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Client.IEnrollManagedPortfolioService>().GetMilestonesViewContentAsync(headers, CancellationToken.None);

        /// <summary>The application's goals, through the managed portfolio service.</summary>
        Task<InvestmentGoals> GetInvestmentGoals(InvestmentGoalsRequest request)
            => Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Client.IEnrollManagedPortfolioService>().GetInvestmentGoalsAsync(request.ApplicationId, CancellationToken.None);

        /// <summary>
        /// The cancellationToken is required even though this is a catalog read. Compare
        /// GetCountries, where it is optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<FeatureType>>> GetTradingFeatures(CancellationToken cancellationToken);
        #region Soc2 TD1-9239

        #region Risk Questions
        /// <summary>
        /// Gets the risk question answers.
        /// </summary>
        /// <param name="experience">The experience.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<RiskQuestionAnswers>>> GetRiskQuestionAnswers(string experience, CancellationToken cancellationToken);


        /// <summary>
        /// Saves the trading history.
        /// </summary>
        /// <param name="applicationId">The application identifier.</param>
        /// <param name="saveInvestingHistory">The investing history.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<ApplicationPortfolioAnswerResponse>> SaveRiskQuestionAnswers(
            Guid applicationId,
            SaveInvestingHistory saveInvestingHistory,
            CancellationToken cancellationToken, bool skipHistory);

        /// <summary>
        /// Overload of GetApplicationPortfolio. Passing a RiskScoreRequest selects this one, which
        /// returns a WorkflowBackResponse instead of the ApplicationPortfolio returned by the
        /// two-argument form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<WorkflowBackResponse>> GetApplicationPortfolio(Guid applicationId, RiskScoreRequest dto, CancellationToken cancellationToken, bool skipHistory);
        #endregion

        /// <summary>
        /// Gets the application portfolio.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="applicationId">The application identifier.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<ApplicationPortfolio>> GetApplicationPortfolio(Guid applicationId, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the application portfolio answers.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="applicationid">The applicationid.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<ApplicationPortfolioAnswer>>> GetApplicationPortfolioAnswers(Guid applicationid, CancellationToken cancellationToken);


        /// <summary>
        /// Registers the application.
        /// </summary>
        /// <param name="dto">The dto.</param>
        /// <param name="jointToken">The joint token.</param>
        /// <param name="appPublicId">The application public id</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<MobileRegResponse>> RegisterApplication(Register dto, Guid? jointToken = null, Guid? appPublicId = null,
             CancellationToken cancellationToken = default, string utm_cta = null);

        /// <summary>
        /// Gets the application applicants by application identifier.
        /// </summary>
        /// <param name="applicantId">The identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<ApplicationInformation>> GetApplicationApplicantsByApplicationId(Guid applicantId, CancellationToken cancellationToken = default);

        /// <summary>The application of the id, with its applicants and products.</summary>
        Task<ApplicationInformation> ApplicationInformation(Guid applicationId) => GetApplicationApplicantsByApplicationId(applicationId)();

        /// <summary>
        /// Gets all applications.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<List<AllApplicationsResponse>>> GetAllApplications(int userId, CancellationToken cancellationToken);

        /// <summary>
        /// Confirms the additional owner identity
        /// </summary>
        /// <param name="token">The token.</param>
        /// <param name="additionalOwner">Additional Owner Default</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> ConfirmAdditionalOwnerIdentity(Guid token, EnrollVerifyExistingCustomer additionalOwner, CancellationToken cancellationToken = default);
        #endregion
        #region Populate Occupation Details

        /// <summary>
        /// Occupation list with no application context. Like the other catalog reads, it is
        /// independent of the current applicant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<Occupation>>> GetOccupationDetails(CancellationToken cancellationToken = default);
        #endregion

        #region Cancel Application

        /// <summary>
        /// Accepts several application ids in one call with a single reason code for all of them.
        /// The raw HttpResponseMessage is returned, so checking the status and disposing the
        /// response are left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<HttpResponseMessage>> CancelApplication(IEnumerable<Guid> applicationIDs, int reason, CancellationToken cancellationToken = default);
        #endregion

        #region Order Products

        /// <summary>
        /// Gets the order summary.
        /// </summary>
        /// <param name="applicationId">Application id</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<List<ProductOrder>>> GetOrder(Guid applicationId, CancellationToken cancellationToken);

        /// <summary>
        /// Sends a batch of product order details and returns a collection of the same type, so
        /// callers can read the updated entries back from the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<SimpleProductOrderDetail>>> UpdateOrderedCardsDetails(IEnumerable<SimpleProductOrderDetail> products,
         CancellationToken cancellationToken = default);


        #endregion
        #region PromoCodes

        /// <summary>
        /// The promo code goes in and comes back as the same AddPromoCode type. Callers should use
        /// the returned instance rather than the one they sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<AddPromoCode>> AddPromoCode(Guid applicantId, AddPromoCode promoCode,
            CancellationToken cancellationToken);

        /// <summary>
        /// The count is wrapped in JalvitorResult&lt;int&gt;, so a failed call can be told apart
        /// from a real count of zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult<int>>> GetMiTekTechnicalDifficulties(Guid ApplicantId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Validates a code against an organization and branch only, not an application.
        /// CheckPromoCodeByApplicationId covers the application-scoped check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> CheckPromoCode(int OrganizationId, int BranchId, string PromoCode, CancellationToken cancellationToken);

        /// <summary>
        /// Keyed by applicant id, while the reset below is keyed by application id. Pass the
        /// matching kind of Guid to each.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> UpdateMiTekTechDifficulties(Guid ApplicantId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Keyed by ApplicationId, unlike GetMiTekTechnicalDifficulties and
        /// UpdateMiTekTechDifficulties, which take ApplicantId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> ResetMiTekTechnicalDifficulties(Guid ApplicationId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a string rather than a JalvitorResult, unlike the other MiTek calls, so failure
        /// reporting here differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<string>> MiTekFailureAttempt(Guid ApplicationId, CancellationToken cancellationToken = default);

        #endregion
        #region MITEK and DMD
        /// <summary>
        /// Uploads all documents in one request and yields a single JalvitorResult for the batch,
        /// not one result per document.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> MultipleUploadDmdDocument(IEnumerable<MultipleDocument> multipleDocumets, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes only the application id, so it works on whatever documents are already stored for
        /// that application.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> DmdValidate(Guid ApplicationId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns Task directly rather than a delegate, so the request is not deferred behind a
        /// Func. skipHistory has no default here and must always be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicantIdentificationPip> UpdateApplicantIdentification(Guid applicantId, ApplicantIdentificationPip identification, bool skipHistory, CancellationToken cancellationToken = default);
        #endregion

        #region Remove Product
        /// <summary>
        /// Removes one product, identified by its code, from the given application.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> RemoveProductFromApplication(Guid applicationId, string productCode, CancellationToken cancellationToken);

        #endregion

        #region Get All Investing Accounts
        /// <summary>
        /// Gets all investing accounts.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<VestingType>>> GetALL(int organizationId, string branchName, string applicationTypeName, bool isBundling, CancellationToken cancellationToken = default);
        #endregion

        #region Get Products from Product Code

        /// <summary>
        /// Takes a List rather than IEnumerable, so callers must materialize the codes first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<SimpleProduct>>> GetProductsFromProductCode(List<string> productCode, CancellationToken cancellationToken = default);

        #endregion
        #region Validate Application

        /// <summary>
        /// The ResolutionResult is wrapped in JalvitorResult. Callers must check the wrapper before
        /// using the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult<ResolutionResult>>> ValidateApplication(Guid applicationId, CancellationToken cancellationToken = default);
        #endregion

        #region MiTek

        /// <summary>
        /// Records a MiTek upload failure for the application. It pairs with
        /// ResetMiTekFailureAttempt, which takes the same ApplicationId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> MiTekUploadFailure(Guid ApplicationId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Keyed by ApplicationId, like MiTekUploadFailure. Both return a JalvitorResult, while
        /// MiTekFailureAttempt above returns a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> ResetMiTekFailureAttempt(Guid ApplicationId, CancellationToken cancellationToken = default);
        #endregion

        #region CD Validation

        /// <summary>
        /// Returns a CD-specific state type, distinct from ApplicationStatusState, so the two
        /// status checks are not interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<ApplicationStatusStateCD>> ValidateCD(Guid applicationId, CancellationToken cancellationToken = default);

        #endregion

        /// <summary>
        /// The bundle public id taken by GetCurrentBundlingApplication and CancelBundle is not
        /// visible in this signature. It is expected from the BundleCreateResponse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<BundleCreateResponse>> CreateBundle(BundleCreateRequest bundleCreateRequest, CancellationToken cancellationToken = default);

        /// <summary>
        /// Creates an application inside a bundle from its own request type, separate from
        /// CreateApplication.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<BundleApplication>> CreateBundleApplication(BundleApplicationRequest bundleApplicationRequest, CancellationToken cancellationToken = default);

        /// <summary>
        /// Legacy path with its own request and response types, separate from the bundle calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ConsumerLegacyResponse> CreateLegacyApplication(ConsumerLegacyRequest consumerLegacyRequest, CancellationToken cancellationToken = default);

        /// <summary>
        /// There is no cancellationToken, so this call cannot be cancelled by the caller.
        /// skipHistory defaults to true here, unlike the save methods, where it defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<WorkflowBackResponse>> NextWorkFlow(Guid applicationId, string applicantType = "primary", bool skipHistory = true);

        /// <summary>
        /// There is no cancellationToken parameter. Callers cannot abandon this request through the
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<CurrentBundlingApplication>> GetCurrentBundlingApplication(Guid bundlePublicId);

        /// <summary>
        /// Takes an application id, not the bundle public id used by GetCurrentBundlingApplication
        /// and CancelBundle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<BundleStatus>> GetBundlingStatus(Guid applicationID);

        /// <summary>
        /// Same return type as GetEDisclosureForApplicantOfApplication, but the organization and
        /// name arguments come in the opposite order, and there is no cancellation token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<DetailDisclosure>> IsElectronicAgreementAccepted(int organizationId, string disclosureName);

        /// <summary>
        /// The brand id is passed as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<CDLegacyUserDetails>> GetCDLegacyUserDetails(string brandID, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the whole Organization for an organization name passed as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<Organization>> GetPromoCodeSettings(string organization, CancellationToken cancellationToken = default);

        /// <summary>
        /// There is no cancellationToken. The whole disclosure list is sent in one call for the
        /// application.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> SaveApplicantDisclosures(Guid applicationId, List<DetailDisclosure> disclosures);

        /// <summary>
        /// Cancels a bundle by its public id. Compare CancelApplication, which takes a batch of
        /// application ids and a reason code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> CancelBundle(Guid bundlePublicId, CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Application-scoped counterpart of CheckPromoCode, which checks against an organization
        /// and branch instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> CheckPromoCodeByApplicationId(Guid applicationId, string promoCode,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns Task directly rather than a delegate, so calling it does not defer the request
        /// behind a Func the way most members do.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<ProductVerification>> GetProductsVerification(List<string> productCodes, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns void, so nothing can be awaited and no failure is reported to the caller. It
        /// takes the same ProductType and optional application id as the GetAccounts overload
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void UpdateEnrollmentHeader(ProductType productType, Guid? applicationID);

        /// <summary>
        /// Gets the accounts.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<Account>>> GetAccounts(ProductType productType, Guid? applicationID, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes the same Guid token type as ConfirmAdditionalOwnerIdentity, but no customer
        /// details.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> VerifyOwnership(Guid token, CancellationToken cancellationToken = default);

        /// <summary>
        /// The date is nullable inside the result, so a successful call can still carry no date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<DateTime?>> GetLatestCTA(string cta, CancellationToken cancellationToken = default);

        /// <summary>
        /// Task-returning twin of GetAllApplications, which returns a deferred delegate instead.
        /// Both take the same arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<AllApplicationsResponse>> GetAllApplicationsAsync(int userId, CancellationToken cancellationToken);

        /// <summary>
        /// Returns Task directly. The response is wrapped in JalvitorResult and must be checked
        /// before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<IXDEZOApplicationResponse>> PostIXDEZOApplication(IXDEZOApplication ixdezoApplication, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the bare ApplicationStatusState as a Task, while ApplicantStatusValidate returns
        /// the same type wrapped in JalvitorResult behind a delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicationStatusState> GetApplicationStatus(Guid applicationId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Starts the website's application of the account for the member.
        /// </summary>
        Task<List<Jalvitor.Udb.Models.LaunchApplicationData>> LaunchApplicationAsync(string memberNumber, Jalvitor.Udb.Models.AccountData accountData, CancellationToken cancellationToken);

        /// <summary>
        /// Starts the website's application of an account shared by its owners.
        /// </summary>
        Task<List<Jalvitor.Udb.Models.LaunchApplicationData>> LaunchApplicationJointAsync(List<Jalvitor.Udb.Models.LaunchApplicationRequest> owners, CancellationToken cancellationToken, Jalvitor.Udb.Models.AccountData accountData, bool skipHistory);

        /// <summary>
        /// The application's details as they stand now (read again by its id).
        /// </summary>
        Task<ApplicationInformation> GetApplicationDetailsAsync(Guid applicationId) => GetApplicationApplicantsByApplicationId(applicationId)();

        /// <summary>
        /// The application's request (its products, the orders that can be placed for them and their
        /// places), from its details as they stand now.
        /// </summary>
        async Task<BusinessApplicationDetail> GetBusinessApplicationDetailAsync(Guid applicationId)
            => BusinessApplicationDetail.From(await GetApplicationDetailsAsync(applicationId));

        /// <summary>
        /// The application's consumer deposit products of a place (0 its primary product, 1 the
        /// products added to it), from its details as they stand now: each a group titled with the
        /// product's name shown, holding the product's card, selected when an order of it is.
        /// </summary>
        async Task<System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Models.Enrollment.ConsumerDepositProduct>> GetConsumerDepositAsync(ApplicationInformation application, int productOption)
        {
            var products = (await GetApplicationDetailsAsync(application.ApplicationId))?.ProductOrderDetails ?? new List<DetailProduct>();
            return new System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Models.Enrollment.ConsumerDepositProduct>(System.Linq.Enumerable.Select(
                System.Linq.Enumerable.Where(products, (product, index) => productOption == 0 ? index == 0 : index > 0),
                product => new Jalvitor.Udb.Mobile.Models.Enrollment.ConsumerDepositProduct
                {
                    Title = product.DisplayName ?? product.Name,
                    AccountServicesList = new System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorSelectorCardItem>
                    {
                        new Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorSelectorCardItem
                        {
                            Title = product.ProductName,
                            IsSelected = System.Linq.Enumerable.Any(product.Orders ?? new List<Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantOrder>(), order => System.Linq.Enumerable.Any(order.OrderDetails, detail => detail.Selected))
                        }
                    }
                }));
        }

        /// <summary>The pre-login lookup of a member by e-mail: no service of the tree serves it.</summary>
        Task<Jalvitor.Udb.Mobile.Core.Models.Cache.EnrollmentDataStore> MemberLookup(Jalvitor.Udb.Mobile.Core.Models.Cache.EnrollmentDataStore enrollmentDataStore, bool isPreLogin) => throw new System.NotSupportedException(nameof(MemberLookup));
    }
}
