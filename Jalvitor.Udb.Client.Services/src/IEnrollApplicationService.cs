/*
 * Declares the main client contract for an enrollment application. It covers loading the current
 * application, saving each step's data for an applicant, validating, boarding, managing product
 * orders and bundles, and launching it. Most calls are keyed by an application Guid, and the
 * per-applicant saves also take the applicant Guid. Several model namespaces are imported at once,
 * so the using aliases and fully qualified type names fix which same-named model type each
 * signature means.
 */
using Jalvitor.Elrilia.Models.Enrollment.Application;
namespace Jalvitor.Udb.Client.Services
{
    #region using directives

    using Jalvitor.Udb.Models.Enrollment;
    using Jalvitor.Udb.Models.Enrollment.Application;
    using Jalvitor.Udb.Models.Enrollment.Identity;
    using Jalvitor.Udb.Models.Enrollment.Trading;
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
    using Jalvitor.Udb.Models.Enrollment.Person;
    using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
    using Jalvitor.Udb.Models.Product;
    using Jalvitor.Udb.Models.Enrollment.ConsumerDeposit;
    using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
    using Jalvitor.Udb.Models.Enrollment.Bundling;
    using Jalvitor.Udb.Models.IXDEZO;
    using BoardingRequest = Jalvitor.Udb.Models.Enrollment.Application.BoardingRequest;
    using ProductOrder = Jalvitor.Udb.Models.Enrollment.Application.ProductOrder;

    #endregion

    public interface IEnrollApplicationService
    {
        /// <summary>
        /// Only cancellationToken and utmCodes are required, which is why they come first. Every
        /// later argument has a default: applicationTypeName is "trading", and branchId and
        /// organizationId are both 1. Named arguments let a caller set productCodes or sso without
        /// restating the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicationInformation> GetCurrentApplication(CancellationToken cancellationToken, string utmCodes, bool bootstrap = false, string applicationTypeName = "trading", int branchId = 1, IEnumerable<string> productCodes = null, Int32 organizationId = 1, string organization = "", bool sso = false);        
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EnrollTradingFeatureResponse> UpdateTradingFeature(CancellationToken cancellationToken, Guid applicantId, IEnumerable<string> features);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<IEnumerable<TradingFeature>>> GetTradingFeature(Guid applicationId, CancellationToken cancellationToken);
        /// <summary>
        /// skipHistory has no default here, so every caller must state it.
        /// SaveAdditionalOwnerInformation defaults it to false and SaveConsumerDepositAdditional
        /// defaults it to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicationSaveAboutResponse> ApplicationSaveAbout(Guid applicationId, Guid applicantId, PersonBasicInformation tradingPersonAbout, CancellationToken cancellationToken, bool skipHistory);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> GetConfirmationNumberApplication(Guid applicationId, CancellationToken cancellationToken);
        /// <summary>
        /// Validate and GetApplicationStatuses wrap an ApplicationStatusState in a JalvitorResult,
        /// while ValidateCD returns an ApplicationStatusStateCD directly. Validate and ValidateCD
        /// both accept skipDOBValidation, which defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<ApplicationStatusState>> Validate(Guid applicationId, CancellationToken cancellationToken, bool skipDOBValidation = false);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TradingSecuritiesFeature> GetRequestedLevel(Guid applicationId, string feature, CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicationInformation> ApplicationSaveSummary(Guid applicationId, Guid applicantId, ApplicationDetail applicationSummary, CancellationToken cancellationToken);
        /// <summary>
        /// The Application parameter carries its full namespace because Application is also the
        /// name of an imported namespace. The optional CTA string defaults to null, as it does in
        /// RegisterMobile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IdentityUserInfo> CreateExisting(Jalvitor.Udb.Models.Enrollment.Application.Application dto, CancellationToken cancellationToken, string CTA = null);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DetailDisclosure> GetApplicationApplicantDisclosure(string name, int organizationId, CancellationToken cancellationToken);
        /// <summary>
        /// BoardingRequest resolves through the alias declared above to the model in the
        /// Application namespace. BoardingPing takes no application and returns only a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> BoardApplication(BoardingRequest boardingRequest, CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> BoardingPing(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<WorkflowBackResponse> SaveAdditionalOwnerInformation(Guid applicationId, Guid applicantId, PersonBasicInformation additionalownerinfo, CancellationToken cancellationToken, bool skipHistory = false, bool skipDOBValidation = false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<SimpleProductOrderDetail>> UpdateOrderedCards(IEnumerable<SimpleProductOrderDetail> products, CancellationToken cancellationToken);

        /// <summary>
        /// Register is the model from the Elrilia namespace. secondaryInvite and appPublicId are
        /// both nullable Guids, so callers may pass null for either one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<MobileRegResponse> RegisterMobile(Jalvitor.Elrilia.Models.Enrollment.Application.Register registerInfo, Guid? secondaryInvite, Guid? appPublicId, CancellationToken cancellationToken, string CTA = null);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicationInformation> GetApplicationApplicantsByApplicationId(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<WorkflowBackResponse> SaveConsumerDepositAdditional(Guid applicationId, Guid applicantId, AdditionalConsumerDeposit additionalconsumerdeposit, CancellationToken cancellationToken, bool skipHistory = true, bool skipDOBValidation = false);
        
        /// <summary>
        /// ProductOrder resolves to the Application namespace model through the alias above.
        /// RemoveProductFromApplicationApplicant takes a single product code per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<ProductOrder>> GetProductOrder(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> RemoveProductFromApplicationApplicant(Guid applicationId, string productCode, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<ResolutionResult>> ValidateApplication(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicationStatusStateCD> ValidateCD(Guid applicationId, CancellationToken cancellationToken, bool skipDOBValidation = false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<BundleStatus> GetBundlingStatus(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> SystemError(Guid applicationId, CancellationToken cancellationToken);

        /// <summary>
        /// GetLatestCTA looks up by a CTA string rather than an application id. Its DateTime is
        /// nullable, so a result can come back without a date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<DateTime?>> GetLatestCTA(string cta, CancellationToken cancellationToken);


        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<IXDEZOApplicationResponse>> PostIXDEZOApplication(IXDEZOApplication ixdezoApplication, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<ApplicationStatusState>> GetApplicationStatuses(Guid applicationId, CancellationToken cancellationToken);

        /// <summary>
        /// Starts the website's application of the account for its owners.
        /// </summary>
        Task<List<Jalvitor.Udb.Models.LaunchApplicationData>> LaunchApplication(Jalvitor.Udb.Models.LaunchApplicationBody body, CancellationToken cancellationToken);
    }
}
