/*
 * Declares the document calls of an application: listing the requested documents, uploading one or
 * many documents, and reporting or skipping a tech issue. The list and the batch upload return
 * deferred calls that the caller must invoke to get the task. The single upload and the tech-issue
 * calls return their tasks directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Documents;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IEnrollApplicantDocumentApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<ApplicantDocument>>> GetRequestedDocuments(Guid applicationId, CancellationToken cancellationToken);
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult<List<Tuple<string, string>>>>> MultipleDocumentUpload(IEnumerable<Document> document, CancellationToken cancellationToken);
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UploadDocResponse> UploadDocument(Document document, CancellationToken cancellationToken);

        /// <summary>
        /// Takes the application id as a string, not as a Guid like the calls above.
        /// </summary>
        Task<Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult> MitekTechIssueAsync(string applicationId, int techIssueCount, bool manualSplit);
        Task<Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult> SkipMitekTechIssueAsync(string applicationId);
    }
}
