/*
 * Adds enrollment calls to several service classes. Each is declared on its service's interface
 * and implemented as one CallTo to a route built from BaseAuth and the given ids. Most send null
 * content, so the target is named only by the path. The two that carry data wrap it in
 * ObjectContent with a JSON formatter. Each method returns CallTo's task directly, so nothing here
 * awaits or inspects a result.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Jalvitor.Udb.Models.Enrollment.EnrollVestingType;
using Jalvitor.Udb.Models.Enrollment.Identity;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;

// The enrollment calls that the enrollment API handler (022) makes besides the ones each service
// already had: each goes to the back end under its service's own route, as the others do.

namespace Jalvitor.Udb.Client.Services
{
    public partial interface IEnrollProxyService
    {
        /// <summary>
        /// These four proxy calls take only the application id, which the route puts before the
        /// action segment.
        /// </summary>
        Task<JalvitorResult> ValidateApplicantPip(Guid applicationId, CancellationToken cancellationToken);
        Task<JalvitorResult> AssignIdInJira(Guid applicationId, CancellationToken cancellationToken);
        Task<JalvitorResult> SetMitekNotified(Guid applicationId, CancellationToken cancellationToken);
        Task<JalvitorResult> MitekNotifyApplication(Guid applicationId, CancellationToken cancellationToken);
    }

    public partial interface IEnrollWorkflowService
    {
        /// <summary>
        /// The workflow name is written straight into the route as its last segment.
        /// </summary>
        Task<JalvitorResult> SaveAccountMitekWorkflow(Guid applicationId, string workflow, CancellationToken cancellationToken);
    }

    public partial interface IEnrollAccountService
    {
        Task<JalvitorResult> SubmitAccount(Guid applicationId, CancellationToken cancellationToken);
        /// <summary>
        /// This call is keyed by an applicant id, unlike the application-id calls around it, and
        /// its cancellation token may be left out.
        /// </summary>
        Task<IEnumerable<Jalvitor.Elrilia.Models.Enrollment.Account.Account>> GetAccountsAsync(Guid applicantId, CancellationToken cancellationToken = default);
    }

    public partial interface IEnrollDmdService
    {
        /// <summary>
        /// Takes the document information as one string rather than a model, and sends it as the
        /// request body.
        /// </summary>
        Task<JalvitorResult> UploadFile(string docInfo, CancellationToken cancellationToken);
        /// <summary>
        /// Removes one document by its id within the application. DeleteAllFiles below uses the
        /// same route without the document segment.
        /// </summary>
        Task<JalvitorResult> DeleteFile(Guid applicationId, Guid dmdDocumentId, CancellationToken cancellationToken);
        Task<JalvitorResult> DeleteAllFiles(Guid applicationId, CancellationToken cancellationToken);
        Task<JalvitorResult> ConnectApplicationWithApplicantEnroll(Guid applicationId, CancellationToken cancellationToken);
    }

    public partial interface IEnrollAddPromoCode
    {
        /// <summary>
        /// Archiving is requested with an HTTP DELETE on the application's promo code route.
        /// </summary>
        Task<JalvitorResult> ArchivePromoCode(Guid applicationId, CancellationToken cancellationToken);
    }

    public partial interface IEnrollConsumerLegacyService
    {
        /// <summary>
        /// The result wraps a sequence of vesting types, selected by an organization id and by
        /// branch and application type names.
        /// </summary>
        Task<JalvitorResult<IEnumerable<VestingType>>> GetLegacyCustomerAccounts(int organizationId, string branchName, string applicationTypeName, CancellationToken cancellationToken);
    }

    public partial interface IEnrollDisclosureDocumentService
    {
        /// <summary>
        /// Answers a plain string, not a result model. Both ids are Guids, including the account
        /// number.
        /// </summary>
        Task<string> GetApplicationStatusByIDcsCode(Guid applicationId, Guid accountNumber, CancellationToken cancellationToken);
    }

    public partial interface IEnrollBundlingService
    {
        /// <summary>
        /// Keyed by a product code and a utm_cta value instead of an application id.
        /// </summary>
        Task<IdentityUserInfo> GetUserIdentity(string productCode, string utm_cta, CancellationToken cancellationToken);
        Task<JalvitorResult> AddProductIdentifier(Guid applicationId, string productCode, CancellationToken cancellationToken);
    }
}

namespace Jalvitor.Udb.Client
{
    public partial interface IEnrollManagedPortfolioService
    {
        /// <summary>
        /// Answers are added as a Document body, but deletion takes a product code, so answers are
        /// removed per product code.
        /// </summary>
        Task<JalvitorResult> AddApplicationPortfolioAnswers(Guid applicationId, Document document, CancellationToken cancellationToken);
        Task<JalvitorResult> DeleteApplicationPortfolioAnswers(Guid applicationId, string productCode, CancellationToken cancellationToken);
    }
}

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class EnrollProxyService
    {
        /// <summary>
        /// POST with null content: the back end gets no body, only the application id in the path.
        /// </summary>
        public Task<JalvitorResult> ValidateApplicantPip(Guid applicationId, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}{applicationId}/pip/validate", HttpMethod.Post, null, cancellationToken);

        public Task<JalvitorResult> AssignIdInJira(Guid applicationId, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}{applicationId}/jira/assign", HttpMethod.Post, null, cancellationToken);

        /// <summary>
        /// Posts to {applicationId}/mitek/notified, while MitekNotifyApplication below posts to
        /// {applicationId}/mitek/notify; the two differ only in that last segment.
        /// </summary>
        public Task<JalvitorResult> SetMitekNotified(Guid applicationId, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}{applicationId}/mitek/notified", HttpMethod.Post, null, cancellationToken);

        public Task<JalvitorResult> MitekNotifyApplication(Guid applicationId, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}{applicationId}/mitek/notify", HttpMethod.Post, null, cancellationToken);
    }

    public sealed partial class EnrollWorkflowService
    {
        /// <summary>
        /// This route puts a slash after BaseAuth, as the other EnrollWorkflowService routes do,
        /// while the other services in this file append straight to BaseAuth.
        /// </summary>
        public Task<JalvitorResult> SaveAccountMitekWorkflow(Guid applicationId, string workflow, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}/{applicationId}/mitek/{workflow}", HttpMethod.Post, null, cancellationToken);
    }

    public sealed partial class EnrollAccountService
    {
        /// <summary>
        /// The route starts with Account/ after BaseAuth and is posted with no body.
        /// </summary>
        public Task<JalvitorResult> SubmitAccount(Guid applicationId, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}Account/{applicationId}/submit", HttpMethod.Post, null, cancellationToken);
    }

    public sealed partial class EnrollDmdService
    {
        /// <summary>
        /// The string is wrapped in ObjectContent with a JSON formatter, so it is sent as a JSON
        /// string literal: abc goes out as "abc" with the quotes, not as raw text. The method is
        /// PUT.
        /// </summary>
        public Task<JalvitorResult> UploadFile(string docInfo, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}upload-file", HttpMethod.Put, new ObjectContent<string>(docInfo, new JsonMediaTypeFormatter()), cancellationToken);

        /// <summary>
        /// For application A and document D the route is {BaseAuth}A/documents/D. Without D it is
        /// the route DeleteAllFiles uses.
        /// </summary>
        public Task<JalvitorResult> DeleteFile(Guid applicationId, Guid dmdDocumentId, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}{applicationId}/documents/{dmdDocumentId}", HttpMethod.Delete, null, cancellationToken);

        public Task<JalvitorResult> DeleteAllFiles(Guid applicationId, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}{applicationId}/documents", HttpMethod.Delete, null, cancellationToken);

        public Task<JalvitorResult> ConnectApplicationWithApplicantEnroll(Guid applicationId, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}{applicationId}/connect-applicant", HttpMethod.Post, null, cancellationToken);
    }

    public sealed partial class EnrollAddPromoCode
    {
        /// <summary>
        /// DELETE on PromoCode/{applicationId}; this id-only path serves as the archive request.
        /// </summary>
        public Task<JalvitorResult> ArchivePromoCode(Guid applicationId, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}PromoCode/{applicationId}", HttpMethod.Delete, null, cancellationToken);
    }

    public sealed partial class EnrollDisclosureDocumentService
    {
        /// <summary>
        /// A GET whose reply is read as a string. For application A and account number N the route
        /// is {BaseAuth}A/idcs-code/N/status.
        /// </summary>
        public Task<string> GetApplicationStatusByIDcsCode(Guid applicationId, Guid accountNumber, CancellationToken cancellationToken)
            => CallTo<string>($"{BaseAuth}{applicationId}/idcs-code/{accountNumber}/status", HttpMethod.Get, null, cancellationToken);
    }

    public sealed partial class EnrollBundlingService
    {
        /// <summary>
        /// productCode goes in the path and utm_cta in the query string. For example, P1 and x give
        /// Bundle/identity/P1?utm_cta=x, and a null utm_cta interpolates as empty, giving utm_cta=
        /// with no value.
        /// </summary>
        public Task<IdentityUserInfo> GetUserIdentity(string productCode, string utm_cta, CancellationToken cancellationToken)
            => CallTo<IdentityUserInfo>($"{BaseAuth}Bundle/identity/{productCode}?utm_cta={utm_cta}", HttpMethod.Get, null, cancellationToken);

        /// <summary>
        /// Links a product code to the application by posting to its products route with no body.
        /// </summary>
        public Task<JalvitorResult> AddProductIdentifier(Guid applicationId, string productCode, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}Bundle/{applicationId}/products/{productCode}", HttpMethod.Post, null, cancellationToken);
    }

    public sealed partial class EnrollManagedPortfolioService
    {
        /// <summary>
        /// The Document is serialized as JSON through ObjectContent. Apart from UploadFile's
        /// string, it is the only request body sent in this file.
        /// </summary>
        public Task<JalvitorResult> AddApplicationPortfolioAnswers(Guid applicationId, Document document, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}{applicationId}/answers", HttpMethod.Post, new ObjectContent<Document>(document, new JsonMediaTypeFormatter()), cancellationToken);

        /// <summary>
        /// The product code picks which answers are deleted. The route is the POST route above with
        /// the code appended.
        /// </summary>
        public Task<JalvitorResult> DeleteApplicationPortfolioAnswers(Guid applicationId, string productCode, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"{BaseAuth}{applicationId}/answers/{productCode}", HttpMethod.Delete, null, cancellationToken);
    }
}
