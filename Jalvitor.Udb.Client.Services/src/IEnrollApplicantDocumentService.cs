/*
 * Declares the client contract for applicant documents. It lists the documents requested for an
 * application and uploads either one document or a batch. Every call is asynchronous and takes its
 * cancellation token last.
 */
namespace Jalvitor.Udb.Client.Services
{
    #region using directives

    using Jalvitor.Udb.Models.Enrollment.Documents;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using System;
    using System.Collections.Generic;
    using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
    #endregion

    public interface IEnrollApplicantDocumentService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Jalvitor.Udb.Models.Enrollment.Documents.ApplicantDocument>> GetRequestedDocuments(Guid applicationId, CancellationToken cancellationToken);        
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UploadDocResponse> UploadDocument(Document document, CancellationToken cancellationToken);
        /// <summary>
        /// The batch upload wraps a list of string pairs in a JalvitorResult, while the single
        /// upload returns an UploadDocResponse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<List<Tuple<string, string>>>> MultipleUploadDocument(IEnumerable<Document> document, CancellationToken cancellationToken);
    }
}
