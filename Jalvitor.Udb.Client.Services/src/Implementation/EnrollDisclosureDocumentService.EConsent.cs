/*
 * Declares five e-consent calls on the disclosure document service and implements each as a
 * one-line forward. The disclosure detail and the certified step go through CallTo, while the
 * e-access registration, agreement PDF and consent save go through Send. Each route is built from
 * the call's arguments, and any request object is passed on as the payload. String route segments
 * are escaped with Uri.EscapeDataString, while Guid segments are formatted directly.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;

// The electronic consent's calls (ElectronicConsentViewModel through IEnrollEDisclosureApiHandler and
// IDocumentsHandler): the disclosure document of a product, the e-access registration, the agreement's
// PDF, the signed consent's save and the certified workflow step.
namespace Jalvitor.Udb.Client.Services
{
    public partial interface IEnrollDisclosureDocumentService
    {
        Task<DetailDisclosure> GetEDisclosureDocumentDetail(string disclosureInfo, CancellationToken cancellationToken);
        Task<MobileRegResponse> RegisterEAccess(EAccessRegistration registration, CancellationToken cancellationToken);
        Task<byte[]> GetEAgreementPdf(Guid accessId, EAgreementRequest request, CancellationToken cancellationToken);
        Task<bool> SaveEConsent(Guid accessId, EConsentSave consent, CancellationToken cancellationToken);
        Task<JalvitorResult> CertifyWorkflowStep(Guid applicationId, string workflowStep, CancellationToken cancellationToken);
    }
}

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class EnrollDisclosureDocumentService
    {
        /// <summary>
        /// A null disclosureInfo becomes an empty segment, so the route ends in edisclosure/
        /// instead of throwing. Escaping keeps a value such as a/b as the single segment a%2Fb.
        /// </summary>
        public Task<DetailDisclosure> GetEDisclosureDocumentDetail(string disclosureInfo, CancellationToken cancellationToken)
            => CallTo<DetailDisclosure>($"{BaseAuth}edisclosure/{Uri.EscapeDataString(disclosureInfo ?? string.Empty)}", HttpMethod.Get, null, cancellationToken);

        public Task<MobileRegResponse> RegisterEAccess(EAccessRegistration registration, CancellationToken cancellationToken)
            => Send<MobileRegResponse>("api/EAccess/register", HttpMethod.Post, registration, cancellationToken);

        /// <summary>
        /// POST lets the EAgreementRequest travel as the body, and the result is typed as the PDF's
        /// raw bytes.
        /// </summary>
        public Task<byte[]> GetEAgreementPdf(Guid accessId, EAgreementRequest request, CancellationToken cancellationToken)
            => Send<byte[]>($"api/EAccess/{accessId}/agreement", HttpMethod.Post, request, cancellationToken);

        public Task<bool> SaveEConsent(Guid accessId, EConsentSave consent, CancellationToken cancellationToken)
            => Send<bool>($"api/EAccess/{accessId}/econsent", HttpMethod.Post, consent, cancellationToken);

        /// <summary>
        /// Unlike the other escaped segments, workflowStep has no null fallback:
        /// Uri.EscapeDataString throws ArgumentNullException on null, so callers must pass a step.
        /// </summary>
        public Task<JalvitorResult> CertifyWorkflowStep(Guid applicationId, string workflowStep, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"api/Application/{applicationId}/certified-step/{Uri.EscapeDataString(workflowStep)}", HttpMethod.Post, null, cancellationToken);
    }
}
