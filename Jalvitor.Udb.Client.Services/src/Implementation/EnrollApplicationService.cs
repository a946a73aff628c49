/*
 * Wraps the enrollment application endpoints for client code, building on EnrollServiceBase and
 * the enroll manager service given to the constructor. Most public methods follow one path: a
 * base-class request method sends the call, and GetResultObject turns the reply into the model
 * type the caller expects, so each typed result depends on the reply matching that type. A second
 * group builds its own route under api/Application/ and hands it, with an HTTP method and an
 * optional body, to Send. A third group has no logic of its own and forwards to another method
 * here, often with the parameters in a different order. The class declares no fields beyond its
 * two string constants.
 */
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.ConsumerDeposit;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.Identity;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Enrollment.Application;
using BoardingRequest = Jalvitor.Udb.Models.Enrollment.Application.BoardingRequest;
using ProductOrder = Jalvitor.Udb.Models.Enrollment.Application.ProductOrder;
using Jalvitor.Udb.Models.Enrollment;
using Jalvitor.Udb.Models.Product;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Sealed, so any change of behaviour goes through EnrollServiceBase or the methods here rather
    /// than a subclass.
    /// </summary>
    public sealed class EnrollApplicationService : EnrollServiceBase,IEnrollApplicationService
    {
        /// <summary>
        /// The manager service goes straight to the base class; this constructor does no work of
        /// its own.
        /// </summary>
        public EnrollApplicationService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// Prefix of every route this class builds itself; the segments added to it have no leading
        /// slash, so the result reads as one path, e.g. "api/Application/launch".
        /// </summary>
        private const string BaseAuth = "api/Application/";
        private const string BaseAuth1 = "api/consumer/";

        /// <summary>
        /// The cta text must hold a GUID, because it is parsed before any request is made.
        /// </summary>
        public async Task<JalvitorResult<DateTime?>> GetLastUpdatedBySSO(string cta, CancellationToken cancellationToken)
        {
            // Guid.Parse throws ArgumentNullException for a null cta and FormatException for text
            // that is not a GUID, so a bad value fails here and never reaches the service.
            var response = await this.GetApplicationLastUpdatedBySSO(Guid.Parse(cta), cancellationToken);
            // No status check happens in this method; the body text goes straight to
            // GetResultObject, which has to cope with whatever the service sent back.
            var responseAsString = await response.Content.ReadAsStringAsync();
            return GetResultObject<DateTime?>(responseAsString);
        }

        public async Task<ApplicationInformation> GetApplication(Guid applicationId, Guid applicantId, ApplicationDetail applicationSummary, CancellationToken cancellationToken)
        {
            // The summary passed in goes out with the request, and the reply is read as the full
            // application information; ApplicationSaveSummary uses this same call.
            var response = await Get(applicationId, applicantId, applicationSummary, cancellationToken);

            return GetResultObject<ApplicationInformation>(response);
        }

        public async Task<ApplicationSaveAboutResponse> SaveApplicationUpdateAbout(Guid applicationId, Guid applicantId, bool skipHistory, Udb.Models.Enrollment.Person.PersonBasicInformation tradingPersonAbout, CancellationToken cancellationToken)
        {
            var response =
                await UpdateAbout(applicationId, applicantId, skipHistory, tradingPersonAbout, cancellationToken);

            return GetResultObject<ApplicationSaveAboutResponse>(response);
        }
        /// <summary>
        /// Unlike its neighbours, the reply is not turned into a model: the caller gets the raw
        /// body text.
        /// </summary>
        public async Task<string> SubmitApplication(BoardingRequest boardingRequest, CancellationToken cancellationToken)
        {
            var response =
                await this.Submit(boardingRequest, cancellationToken);

            return await response.Content.ReadAsStringAsync();
        }

        public async Task<IdentityUserInfo> GetApplicationStatus(
            string CTA,
            Application dto,
            CancellationToken cancellationToken)
        {
            var response =
                await this.QueryApplicationStatus(CTA, dto, cancellationToken);

            return GetResultObject<IdentityUserInfo>(response);
        }
        public async Task<JalvitorResult<ApplicationStatusState>> GetApplicationStatusState(Guid applicationId, CancellationToken cancellationToken)
        {
            // The review status state comes from the base request keyed only by the application
            // id.
            var response = await GetApplicationReviewStatusState(applicationId, cancellationToken);

            // The reply is parsed as a JalvitorResult wrapper and returned as is, so callers must
            // check the wrapper before reading the state.
            return GetResultObject<JalvitorResult<ApplicationStatusState>>(response);
        }

        public async Task<BundleStatus> GetApplicationStatusAsBundle(Guid applicationId, CancellationToken cancellationToken)
        {
            var response =
                await this.GetApplicationStatusAsBundle1(applicationId, cancellationToken);
            return GetResultObject<BundleStatus>(response);
        }

        public async Task<string> GetCTAStatus(Guid applicationId, CancellationToken cancellationToken)
        {
            var response =
                await this.GetApplicationCTAStatus(applicationId, cancellationToken);

            // The CTA status text comes from ParseCTAStatus rather than GetResultObject, and that
            // step is awaited as well.
            return await ParseCTAStatus(response);
        }

        public async Task<ApplicationInformation> CreateApplication(
            bool bootstrap,
            string applicationTypeName,
            int branchId,
            IEnumerable<string> productCodes,
            int organizationId,
            string organization,
            bool sso,
            CancellationToken cancellationToken)
        {
            // Every argument is passed on unchanged and in the same order; the reply is read as
            // the newly created application's information.
            var response =
                await this.Create(bootstrap, applicationTypeName, branchId, productCodes, organizationId, organization, sso, cancellationToken);

            return GetResultObject<ApplicationInformation>(response);
        }

        public async Task<DetailDisclosure> GetApplicationDisclosures(string name, int organizationId, CancellationToken cancellationToken)
        {
            var response =
                await this.GetApplicationDisclosures1(name, organizationId, cancellationToken);

            return GetResultObject<DetailDisclosure>(response);
        }
        public async Task<List<ProductOrder>> GetProductOrders(Guid applicationId, CancellationToken cancellationToken)
        {
            var response =
                await this.GetProductOrderDetails(applicationId, cancellationToken);

            return GetResultObject<List<ProductOrder>>(response);
        }

        public async Task<TradingSecuritiesFeature> GetTradingAccountFeatures(Guid applicationId, string feature, CancellationToken cancellationToken)
        {
            var response =
                await this.GetTradingAccountFeatures1(applicationId, feature, cancellationToken);

            return GetResultObject<TradingSecuritiesFeature>(response);
        }

        public async Task<JalvitorResult<IEnumerable<TradingFeature>>> GetTradingSecuritiesFeatures(Guid applicationId, CancellationToken cancellationToken)
        {
            var response = await GetTradingFeatures(applicationId, cancellationToken);
            return GetResultObject<JalvitorResult<IEnumerable<TradingFeature>>>(response);
        }

        /// <summary>
        /// The reply keeps its JalvitorResult wrapper, so callers must check it before reading the
        /// IXDEZO response.
        /// </summary>
        public async Task<JalvitorResult<IXDEZOApplicationResponse>> IsAASisActive(IXDEZOApplication ixdezoApplication, CancellationToken cancellationToken)
        {
            var response = await IsIXDEZOActive(ixdezoApplication, cancellationToken);
            return GetResultObject<JalvitorResult<IXDEZOApplicationResponse>>(response);
        }

        public async Task<MobileRegResponse> SaveApplicationRegister(Guid? secondaryInvite, Guid? appPublicId, string CTA, Register registerInfo, CancellationToken cancellationToken)
        {
            // The base. qualifier is required: this class has a method of the same name taking the
            // same arguments, and without it overload resolution would pick this method again and
            // recurse until the stack overflows.
            var response =
                await base.SaveApplicationRegister(secondaryInvite, appPublicId, CTA, registerInfo, cancellationToken);

            return GetResultObject<MobileRegResponse>(response);
        }

        public async Task<JalvitorResult> CancelApplication(Guid applicationId, string productCode, CancellationToken cancellationToken)
        {
            // The product code travels with the application id, so one call cancels the
            // application for that product only as far as the service applies it.
            var response = await Cancel(applicationId, productCode, cancellationToken);
            return GetResultObject<JalvitorResult>(response);
        }

        public async Task<WorkflowBackResponse> WorkflowBack(Guid applicationId, Guid applicantId, bool skipHistory, bool skipDOBValidation, Udb.Models.Enrollment.Person.PersonBasicInformation additionalownerinfo, CancellationToken cancellationToken)
        {
            var response =
                await this.WorkFlowBack(applicationId, applicantId, skipHistory, skipDOBValidation, additionalownerinfo, cancellationToken);

            return GetResultObject<WorkflowBackResponse>(response);
        }
        public async Task<WorkflowBackResponse> AdditionalDepositAccountWorkflowBack(Guid applicationId, Guid applicantId, bool skipHistory, bool skipDOBValidation, Udb.Models.Enrollment.ConsumerDeposit.AdditionalConsumerDeposit additionalconsumerdeposit, CancellationToken cancellationToken)
        {
            // Same flow as WorkflowBack, but the payload is an additional consumer deposit rather
            // than additional owner details.
            var response =
             await this.WorkFlowBackAdditionalConsumerDepositAccount(applicationId, applicantId, skipHistory, skipDOBValidation, additionalconsumerdeposit, cancellationToken);

            return GetResultObject<WorkflowBackResponse>(response);
        }
        public async Task<JalvitorResult> WowMobileApplicationCompleted(Guid applicationId, CancellationToken cancellationToken)
        {
            var response =
                await this.WowCompleted(applicationId, cancellationToken);

            return GetResultObject<JalvitorResult>(response);
        }


        public async Task<IEnumerable<SimpleProductOrderDetail>> FilterProductOrders(IEnumerable<SimpleProductOrderDetail> products, CancellationToken cancellationToken)
        {
            // The products go out and the filtered list the service returns is read back in the
            // same element type.
            var response = await this.Filter(products, cancellationToken);
            return GetResultObject<IEnumerable<SimpleProductOrderDetail>>(response);
        }

        public async Task<ApplicationInformation> RefreshApplication(Guid applicationId, CancellationToken cancellationToken)
        {
            var response = await this.Refresh(applicationId, cancellationToken);
            return GetResultObject<ApplicationInformation>(response);
        }

        public async Task<EnrollTradingFeatureResponse> GetFeatures(Guid applicantId, IEnumerable<string> features, CancellationToken cancellationToken)
        {
            // Called through base. because this method has the same name and arguments; without
            // the qualifier the call would resolve to itself.
            var response = await base.GetFeatures(applicantId, features, cancellationToken);
            return GetResultObject<EnrollTradingFeatureResponse>(response);
        }

        public async Task<JalvitorResult<ApplicationStatusState>> GetApplicationCDReviewStatusState(Guid applicationId, bool skipDOBValidation, CancellationToken cancellationToken)
        {
            // base. keeps this call from resolving to this same method; skipDOBValidation is
            // passed on untouched.
            var response = await base.GetApplicationCDReviewStatusState(applicationId, skipDOBValidation, cancellationToken);
            return GetResultObject<JalvitorResult<ApplicationStatusState>>(response);
        }

        public async Task<JalvitorResult<ResolutionResult>> StartApplicationCDResolutionAsync(Guid applicationId, CancellationToken cancellationToken)
        {
            // Only the application id is passed to the request; cancellationToken is not handed
            // on, so cancelling it does not reach this call.
            var response = await this.StartApplicationCDResolution(applicationId);
            return GetResultObject<JalvitorResult<ResolutionResult>>(response);
        }

        public async Task<ApplicationStatusStateCD> GetApplicationCDReviewState(Guid applicationId, bool skipDOBValidation, CancellationToken cancellationToken)
        {
            // base. is needed for the same reason as the other same-named calls; the reply is read
            // as the plain CD state, not a JalvitorResult wrapper.
            var response = await base.GetApplicationCDReviewState(applicationId, skipDOBValidation, cancellationToken);
            return GetResultObject<ApplicationStatusStateCD>(response);
        }
    

        /// <summary>
        /// Forwards to SaveApplicationUpdateAbout; here cancellationToken comes before skipHistory,
        /// and the arguments are put back in the order the target expects.
        /// </summary>
        public Task<ApplicationSaveAboutResponse> ApplicationSaveAbout(Guid applicationId, Guid applicantId, PersonBasicInformation tradingPersonAbout, CancellationToken cancellationToken, bool skipHistory)
        {
            return SaveApplicationUpdateAbout(applicationId, applicantId, skipHistory, tradingPersonAbout, cancellationToken);
        }

        /// <summary>
        /// Despite its name, this sends the same request as GetApplication and returns the
        /// application information it produces.
        /// </summary>
        public Task<ApplicationInformation> ApplicationSaveSummary(Guid applicationId, Guid applicantId, ApplicationDetail applicationSummary, CancellationToken cancellationToken)
        {
            return GetApplication(applicationId, applicantId, applicationSummary, cancellationToken);
        }

        /// <summary>
        /// Forwards to SubmitApplication, so the result is the raw reply text.
        /// </summary>
        public Task<string> BoardApplication(BoardingRequest boardingRequest, CancellationToken cancellationToken)
        {
            return SubmitApplication(boardingRequest, cancellationToken);
        }

        /// <summary>
        /// Whether the boarding service answers (the text of its reply).
        /// </summary>
        public Task<string> BoardingPing(CancellationToken cancellationToken)
        {
            // A GET to "api/Application/boarding/ping" with no body; the reply is read as a
            // string.
            return Send<string>(BaseAuth + "boarding/ping", HttpMethod.Get, null, cancellationToken);
        }

        /// <summary>
        /// Forwards to CreateApplication, moving cancellationToken from first to last place among
        /// the arguments it passes on.
        /// </summary>
        public Task<ApplicationInformation> GetCurrentApplication(CancellationToken cancellationToken, string utmCodes, bool bootstrap, string applicationTypeName, int branchId, IEnumerable<string> productCodes, int organizationId, string organization, bool sso)
        {
            return CreateApplication(bootstrap, applicationTypeName, branchId, productCodes, organizationId, organization, sso, cancellationToken);
        }

        /// <summary>
        /// Creates an application for an existing customer; the CTA, when given, goes in the query.
        /// </summary>
        public async Task<IdentityUserInfo> CreateExisting(Jalvitor.Udb.Models.Enrollment.Application.Application dto, CancellationToken cancellationToken, string CTA)
        {
            // A null or empty CTA gives "api/Application/existing"; otherwise it is escaped first,
            // e.g. CTA "a b&c" gives "api/Application/existing?cta=a%20b%26c", so spaces or
            // ampersands cannot break the query.
            var route = BaseAuth + "existing" + (string.IsNullOrEmpty(CTA) ? string.Empty : "?cta=" + Uri.EscapeDataString(CTA));
            return await Send<IdentityUserInfo>(route, HttpMethod.Post, dto, cancellationToken);
        }

        /// <summary>
        /// Forwards to GetApplicationDisclosures with the same arguments.
        /// </summary>
        public Task<DetailDisclosure> GetApplicationApplicantDisclosure(string name, int organizationId, CancellationToken cancellationToken)
        {
            return GetApplicationDisclosures(name, organizationId, cancellationToken);
        }

        /// <summary>
        /// Forwards to RefreshApplication, so the result is the refreshed application information.
        /// </summary>
        public Task<ApplicationInformation> GetApplicationApplicantsByApplicationId(Guid applicationId, CancellationToken cancellationToken)
        {
            return RefreshApplication(applicationId, cancellationToken);
        }

        /// <summary>
        /// Forwards to GetApplicationStatusState; the JalvitorResult wrapper is returned unchecked.
        /// </summary>
        public Task<JalvitorResult<ApplicationStatusState>> GetApplicationStatuses(Guid applicationId, CancellationToken cancellationToken)
        {
            return GetApplicationStatusState(applicationId, cancellationToken);
        }

        /// <summary>
        /// Forwards to GetApplicationStatusAsBundle.
        /// </summary>
        public Task<BundleStatus> GetBundlingStatus(Guid applicationId, CancellationToken cancellationToken)
        {
            return GetApplicationStatusAsBundle(applicationId, cancellationToken);
        }

        public async Task<string> GetConfirmationNumberApplication(Guid applicationId, CancellationToken cancellationToken)
        {
            // A Guid joined to a string uses its default hyphenated form, e.g.
            // "api/Application/0f8fad5b-d9cb-469f-a165-70867728950e/confirmation-number".
            return await Send<string>(BaseAuth + applicationId + "/confirmation-number", HttpMethod.Get, null, cancellationToken);
        }

        public Task<JalvitorResult<DateTime?>> GetLatestCTA(string cta, CancellationToken cancellationToken)
        {
            // Forwards to GetLastUpdatedBySSO, so cta must parse as a GUID or the call throws
            // before any request.
            return GetLastUpdatedBySSO(cta, cancellationToken);
        }

        public Task<List<ProductOrder>> GetProductOrder(Guid applicationId, CancellationToken cancellationToken)
        {
            // Forwards to GetProductOrders.
            return GetProductOrders(applicationId, cancellationToken);
        }

        public Task<TradingSecuritiesFeature> GetRequestedLevel(Guid applicationId, string feature, CancellationToken cancellationToken)
        {
            // Forwards to GetTradingAccountFeatures with the feature name unchanged.
            return GetTradingAccountFeatures(applicationId, feature, cancellationToken);
        }

        public Task<JalvitorResult<IEnumerable<TradingFeature>>> GetTradingFeature(Guid applicationId, CancellationToken cancellationToken)
        {
            // Forwards to GetTradingSecuritiesFeatures; the wrapper is returned unchecked.
            return GetTradingSecuritiesFeatures(applicationId, cancellationToken);
        }

        /// <summary>
        /// Posts the IXDEZO application; the wrapper returned by the service is passed back unchanged.
        /// </summary>
        public async Task<JalvitorResult<IXDEZOApplicationResponse>> PostIXDEZOApplication(IXDEZOApplication ixdezoApplication, CancellationToken cancellationToken)
        {
            // The application object is the POST body to "api/Application/ixdezo".
            return await Send<JalvitorResult<IXDEZOApplicationResponse>>(BaseAuth + "ixdezo", HttpMethod.Post, ixdezoApplication, cancellationToken);
        }

        public Task<MobileRegResponse> RegisterMobile(Jalvitor.Elrilia.Models.Enrollment.Application.Register registerInfo, Guid? secondaryInvite, Guid? appPublicId, CancellationToken cancellationToken, string CTA)
        {
            // Forwards to SaveApplicationRegister, moving the registration data from first place
            // to fourth and the CTA ahead of it.
            return SaveApplicationRegister(secondaryInvite, appPublicId, CTA, registerInfo, cancellationToken);
        }

        public Task<JalvitorResult> RemoveProductFromApplicationApplicant(Guid applicationId, string productCode, CancellationToken cancellationToken)
        {
            // Forwards to CancelApplication, which sends the application id together with the
            // product code.
            return CancelApplication(applicationId, productCode, cancellationToken);
        }

        public Task<WorkflowBackResponse> SaveAdditionalOwnerInformation(Guid applicationId, Guid applicantId, PersonBasicInformation additionalownerinfo, CancellationToken cancellationToken, bool skipHistory, bool skipDOBValidation)
        {
            // Forwards to WorkflowBack, moving both flags ahead of the owner details and the token
            // to the end.
            return WorkflowBack(applicationId, applicantId, skipHistory, skipDOBValidation, additionalownerinfo, cancellationToken);
        }

        public Task<WorkflowBackResponse> SaveConsumerDepositAdditional(Guid applicationId, Guid applicantId, AdditionalConsumerDeposit additionalconsumerdeposit, CancellationToken cancellationToken, bool skipHistory, bool skipDOBValidation)
        {
            // Forwards to AdditionalDepositAccountWorkflowBack with the same reordering of flags
            // and token as SaveAdditionalOwnerInformation.
            return AdditionalDepositAccountWorkflowBack(applicationId, applicantId, skipHistory, skipDOBValidation, additionalconsumerdeposit, cancellationToken);
        }

        /// <summary>
        /// Marks the application as stopped by a system error.
        /// </summary>
        public async Task<JalvitorResult> SystemError(Guid applicationId, CancellationToken cancellationToken)
        {
            // POST with no body; the application id alone, placed in the path, names the
            // application.
            return await Send<JalvitorResult>(BaseAuth + applicationId + "/system-error", HttpMethod.Post, null, cancellationToken);
        }

        /// <summary>
        /// Stores the cards ordered with the products and returns them as the service saved them.
        /// </summary>
        public async Task<IEnumerable<SimpleProductOrderDetail>> UpdateOrderedCards(IEnumerable<SimpleProductOrderDetail> products, CancellationToken cancellationToken)
        {
            // The product list is the PUT body, and the reply is read back as a list of the same
            // type.
            return await Send<IEnumerable<SimpleProductOrderDetail>>(BaseAuth + "ordered-cards", HttpMethod.Put, products, cancellationToken);
        }

        /// <summary>
        /// Sets the trading features the applicant asked for.
        /// </summary>
        public async Task<EnrollTradingFeatureResponse> UpdateTradingFeature(CancellationToken cancellationToken, Guid applicantId, IEnumerable<string> features)
        {
            // Builds "api/Application/applicant/{applicantId}/trading/features" itself and sends
            // the feature list as the PUT body, instead of going through the base GetFeatures
            // request that GetFeatures uses.
            return await Send<EnrollTradingFeatureResponse>(BaseAuth + "applicant/" + applicantId + "/trading/features", HttpMethod.Put, features, cancellationToken);
        }

        /// <summary>
        /// Validates the application; skipDOBValidation leaves out the date-of-birth check.
        /// </summary>
        public async Task<JalvitorResult<ApplicationStatusState>> Validate(Guid applicationId, CancellationToken cancellationToken, bool skipDOBValidation)
        {
            // A bool joined to a string gives "True" or "False", so the query reads e.g.
            // "validate?skipDOBValidation=True".
            return await Send<JalvitorResult<ApplicationStatusState>>(BaseAuth + applicationId + "/validate?skipDOBValidation=" + skipDOBValidation, HttpMethod.Get, null, cancellationToken);
        }

        public Task<JalvitorResult<ResolutionResult>> ValidateApplication(Guid applicationId, CancellationToken cancellationToken)
        {
            // Forwards to StartApplicationCDResolutionAsync; the token it passes on is not used by
            // the request beneath it.
            return StartApplicationCDResolutionAsync(applicationId, cancellationToken);
        }

        public Task<ApplicationStatusStateCD> ValidateCD(Guid applicationId, CancellationToken cancellationToken, bool skipDOBValidation)
        {
            // Forwards to GetApplicationCDReviewState, moving skipDOBValidation ahead of the
            // token.
            return GetApplicationCDReviewState(applicationId, skipDOBValidation, cancellationToken);
        }

        public Task<List<Jalvitor.Udb.Models.LaunchApplicationData>> LaunchApplication(Jalvitor.Udb.Models.LaunchApplicationBody body, CancellationToken cancellationToken)
        {
            // The launch body is POSTed to "api/Application/launch", and the reply is read as a
            // list of launch data.
            return Send<List<Jalvitor.Udb.Models.LaunchApplicationData>>(BaseAuth + "launch", HttpMethod.Post, body, cancellationToken);
        }
    }
}
