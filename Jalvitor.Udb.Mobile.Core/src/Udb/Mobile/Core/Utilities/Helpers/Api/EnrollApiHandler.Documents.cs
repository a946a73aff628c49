/*
 * Forwards the enroll handler's document calls, unchanged, to the applicant document handler held
 * in one field. Two of them hand back a function rather than a task, so nothing reaches the
 * service until the caller invokes it. The identity step's uploads go through
 * MultipleDocumentUpload in this way and invoke it at once. When the service throws
 * ApiErrorException, that handler rethrows it as ApiCallFailedException.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The enroll API handler serves as the applicant document handler (EnrollmentBaseViewModel takes
    /// it as one): the document calls go to the registered applicant document handler.
    /// </summary>
    public sealed partial class EnrollApiHandler
    {
        private readonly IEnrollApplicantDocumentApiHandler _enrollApplicantDocumentApiHandler;

        /// <summary>
        /// The returned function reads the application's requested documents each time it is
        /// invoked, so it can be kept and invoked again for a fresh read.
        /// </summary>
        public Func<Task<IEnumerable<ApplicantDocument>>> GetRequestedDocuments(Guid applicationId, CancellationToken cancellationToken)
            => _enrollApplicantDocumentApiHandler.GetRequestedDocuments(applicationId, cancellationToken);

        public Func<Task<JalvitorResult<List<Tuple<string, string>>>>> MultipleDocumentUpload(IEnumerable<Document> document, CancellationToken cancellationToken)
            => _enrollApplicantDocumentApiHandler.MultipleDocumentUpload(document, cancellationToken);

        /// <summary>
        /// Unlike the two calls above, this returns a task, so the upload starts as soon as this
        /// method is called.
        /// </summary>
        public Task<UploadDocResponse> UploadDocument(Document document, CancellationToken cancellationToken)
            => _enrollApplicantDocumentApiHandler.UploadDocument(document, cancellationToken);

        public Task<JalvitorResult> MitekTechIssueAsync(string applicationId, int techIssueCount, bool manualSplit)
            => _enrollApplicantDocumentApiHandler.MitekTechIssueAsync(applicationId, techIssueCount, manualSplit);

        public Task<JalvitorResult> SkipMitekTechIssueAsync(string applicationId)
            => _enrollApplicantDocumentApiHandler.SkipMitekTechIssueAsync(applicationId);
    }
}
