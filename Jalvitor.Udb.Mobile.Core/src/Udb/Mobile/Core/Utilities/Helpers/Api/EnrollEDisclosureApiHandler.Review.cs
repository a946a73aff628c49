/*
 * Declares the disclosure review calls on the interface and implements them over the disclosure
 * document service. The list call and the version-date call go straight to their own service
 * methods. Each named document getter picks a fixed ECMDocumentTypeEnum and goes through the
 * private Document helper, which turns the kind into its identity string for GetECMDocument. The
 * account agreement getter takes a code string instead and reaches GetECMDocument directly.
 * Nothing here wraps or catches a result, so service failures reach the caller.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The disclosures' review's calls: the application's list of the document archive's documents,
    /// each document of a kind (by its code), and a document's version date.
    /// </summary>
    public partial interface IEnrollEDisclosureApiHandler
    {
        /// <summary>
        /// The taxpayer id travels with the application id, and the token is optional here, as on
        /// every call below except the version date.
        /// </summary>
        Task<AllECMDisclosuresResponseDataModel> GetAllECMDisclosuresAsync(Guid applicationId, string taxpayerId, CancellationToken token = default);
        /// <summary>
        /// Takes no token, so the caller cannot cancel this lookup.
        /// </summary>
        Task<DateTime?> GetDocumentVersionDateAsync(string ecmDocType, Guid applicationId);
        /// <summary>
        /// These eight getters each name one document by method rather than by code, and callers
        /// that hold a code string use ECMGetUserAccountAgreementAsync.
        /// </summary>
        Task<ECMDisclosureDocumentResponse> ECMGetPaperlessDisclosureAsync(Guid applicationId, CancellationToken token = default);
        Task<ECMDisclosureDocumentResponse> ECMGetPrivacyPolicyCDDisclosureAsync(Guid applicationId, CancellationToken token = default);
        Task<ECMDisclosureDocumentResponse> ECMGetCashSweepAgreementAsync(Guid applicationId, CancellationToken token = default);
        Task<ECMDisclosureDocumentResponse> ECMGetRelationshipSummaryDisclosureAsync(Guid applicationId, CancellationToken token = default);
        Task<ECMDisclosureDocumentResponse> ECMAccountOptionsAgreementDisclosureAsync(Guid applicationId, CancellationToken token = default);
        Task<ECMDisclosureDocumentResponse> ECMMarginAgreementAsync(Guid applicationId, CancellationToken token = default);
        Task<ECMDisclosureDocumentResponse> ECMGetEliteSubscriptionAgreementAsync(Guid applicationId, CancellationToken token = default);
        Task<ECMDisclosureDocumentResponse> ECMGetPrivacyPolicyAgreementAsync(Guid applicationId, CancellationToken token = default);
        Task<ECMDisclosureDocumentResponse> ECMGetUserAccountAgreementAsync(Guid applicationId, string ecmDocType, CancellationToken token = default);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed partial class EnrollEDisclosureApiHandler
    {
        /// <summary>
        /// Returns the service's task as is, so a null or failed response comes back unchanged.
        /// </summary>
        public Task<AllECMDisclosuresResponseDataModel> GetAllECMDisclosuresAsync(Guid applicationId, string taxpayerId, CancellationToken token = default)
            => _enrollDisclosureDocumentService.GetAllECMDocuments(applicationId, taxpayerId, token);

        /// <summary>
        /// The service takes the application id first, so the two arguments swap places here, and
        /// their differing types stop the order from being mixed up silently.
        /// </summary>
        public Task<DateTime?> GetDocumentVersionDateAsync(string ecmDocType, Guid applicationId)
            => _enrollDisclosureDocumentService.GetECMDocumentVersionDate(applicationId, ecmDocType, CancellationToken.None);

        public Task<ECMDisclosureDocumentResponse> ECMGetPaperlessDisclosureAsync(Guid applicationId, CancellationToken token = default)
            => Document(applicationId, ECMDocumentTypeEnum.DisclosurePaperlessDelivery, token);

        /// <summary>
        /// The kind asked for is PrivacyPolicy, a different code from the PrivacyPolicyAgreement
        /// asked for by ECMGetPrivacyPolicyAgreementAsync.
        /// </summary>
        public Task<ECMDisclosureDocumentResponse> ECMGetPrivacyPolicyCDDisclosureAsync(Guid applicationId, CancellationToken token = default)
            => Document(applicationId, ECMDocumentTypeEnum.PrivacyPolicy, token);

        public Task<ECMDisclosureDocumentResponse> ECMGetCashSweepAgreementAsync(Guid applicationId, CancellationToken token = default)
            => Document(applicationId, ECMDocumentTypeEnum.CashSweepAgreement, token);

        public Task<ECMDisclosureDocumentResponse> ECMGetRelationshipSummaryDisclosureAsync(Guid applicationId, CancellationToken token = default)
            => Document(applicationId, ECMDocumentTypeEnum.RelationshipSummary, token);

        /// <summary>
        /// The options agreement asks for OptionsAndMarginAccount, while the margin agreement below
        /// asks for EquityMarginAgreement.
        /// </summary>
        public Task<ECMDisclosureDocumentResponse> ECMAccountOptionsAgreementDisclosureAsync(Guid applicationId, CancellationToken token = default)
            => Document(applicationId, ECMDocumentTypeEnum.OptionsAndMarginAccount, token);

        public Task<ECMDisclosureDocumentResponse> ECMMarginAgreementAsync(Guid applicationId, CancellationToken token = default)
            => Document(applicationId, ECMDocumentTypeEnum.EquityMarginAgreement, token);

        public Task<ECMDisclosureDocumentResponse> ECMGetEliteSubscriptionAgreementAsync(Guid applicationId, CancellationToken token = default)
            => Document(applicationId, ECMDocumentTypeEnum.EliteSubscription, token);

        public Task<ECMDisclosureDocumentResponse> ECMGetPrivacyPolicyAgreementAsync(Guid applicationId, CancellationToken token = default)
            => Document(applicationId, ECMDocumentTypeEnum.PrivacyPolicyAgreement, token);

        /// <summary>The account agreement of the kind given (the account agreement and disclosures when none is).</summary>
        public Task<ECMDisclosureDocumentResponse> ECMGetUserAccountAgreementAsync(Guid applicationId, string ecmDocType, CancellationToken token = default)
            => _enrollDisclosureDocumentService.GetECMDocument(applicationId, ecmDocType ?? ECMDocumentTypeEnum.AccountAgreementAndDisclosures.GetIdentityString(), token);

        /// <summary>
        /// Shared by the eight fixed-kind getters, so changing how a kind becomes its code here
        /// changes every one of them.
        /// </summary>
        private Task<ECMDisclosureDocumentResponse> Document(Guid applicationId, ECMDocumentTypeEnum kind, CancellationToken token)
            => _enrollDisclosureDocumentService.GetECMDocument(applicationId, kind.GetIdentityString(), token);
    }
}
