/*
 * Moves applicant documents between this client and the remote enrollment API under
 * api/ApplicantDocument/. A GET lists an application's requested documents, and uploads POST each
 * Document as a JSON body. UploadApplicantDocument sends a single document.
 * AddOrReplaceApplicantDocument sends a sequence one request at a time and collects each
 * document's DocId together with the first item of its reply. The three public wrappers at the end
 * only forward to these methods.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Documents;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Collections;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class EnrollApplicantDocumentService : EnrollServiceBase, IEnrollApplicantDocumentService
    {
        public EnrollApplicantDocumentService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// Because this ends with a slash, the GET appends the application id directly and the
        /// uploads post to this path itself.
        /// </summary>
        private const string BaseAuth = "api/ApplicantDocument/";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<IEnumerable<ApplicantDocument>> GetApplicantDocumentsAsync(Guid applicationId,
            CancellationToken cancellationToken = default)
        {
            var response = await _client.GetAsync(_baseUdbAddress + BaseAuth + applicationId,
                cancellationToken);

            return await ResponseHelper.CastResponse<IEnumerable<ApplicantDocument>>(response, cancellationToken);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<UploadDocResponse> UploadApplicantDocument(Document document, CancellationToken cancellationToken = default)
        {
            var dataDoc = ResponseHelper.BuildContent(document);

            // Replace the Header to JSON
            dataDoc.Headers.Remove("Content-Type");
            // The header is removed first so that only the JSON media type remains, and
            // TryAddWithoutValidation sets the new value without parsing it.
            dataDoc.Headers.TryAddWithoutValidation("Content-Type", "application/json");
            dataDoc.Headers.TryAddWithoutValidation("Accept", "application/json");


            var response = await _client.PostAsync(
                _baseUdbAddress + BaseAuth + "",
                dataDoc,
                cancellationToken);

            return await ResponseHelper.CastResponse<UploadDocResponse>(response, cancellationToken);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<JalvitorResult<List<Tuple<string, string>>>> AddOrReplaceApplicantDocument(
            IEnumerable<Document> document, CancellationToken cancellationToken = default)

        {
            Type obj = document?.GetType();
            // A null sequence skips the loop and falls through to the failed result below.
            if (document != null && typeof(IEnumerable).IsAssignableFrom(obj))
            {
                var enumerableObj = document as IEnumerable;

                var resultList = new List<Tuple<string, string>>();

                // Documents are posted in order, and each request is awaited before the next one
                // starts. An exception from any request ends the method, so the pairs gathered up
                // to that point are not returned.
                foreach (var item in enumerableObj)
                {
                    Document docu = (Document)item;
                    var dataDoc = ResponseHelper.BuildContent(docu);

                    // Replace the Header to JSON
                    dataDoc.Headers.Remove("Content-Type");
                    dataDoc.Headers.TryAddWithoutValidation("Content-Type", "application/json");
                    dataDoc.Headers.TryAddWithoutValidation("Accept", "application/json");

                    var response = await _client.PostAsync(
                        _baseUdbAddress + BaseAuth,
                        dataDoc,
                        cancellationToken);

                    var docResponse = await ResponseHelper.CastResponse<UploadDocResponse>(response, cancellationToken);

                    // Pairs the caller's DocId with Item1 of the server's reply, which keeps the
                    // list in input order.
                    resultList.Add(Tuple.Create<string, string>(docu.DocId, docResponse.Item1));
                }

                // An empty sequence yields a success result that holds an empty list.
                return JalvitorResult<List<Tuple<string, string>>>.CreateSuccessResult(resultList);
            }

            // Reached when the sequence is null; the single message carries Error severity.
            return JalvitorResult<List<Tuple<string, string>>>.CreateFailedResult(new JalvitorMessage
            { ErrorSeverity = "Error", Message = "Invalid Document Type" });
        }
    

        public Task<IEnumerable<Jalvitor.Udb.Models.Enrollment.Documents.ApplicantDocument>> GetRequestedDocuments(Guid applicationId, CancellationToken cancellationToken)
        {
            return GetApplicantDocumentsAsync(applicationId, cancellationToken);
        }

        public Task<JalvitorResult<List<Tuple<string,string>>>> MultipleUploadDocument(IEnumerable<Document> document, CancellationToken cancellationToken)
        {
            return AddOrReplaceApplicantDocument(document, cancellationToken);
        }

        public Task<UploadDocResponse> UploadDocument(Document document, CancellationToken cancellationToken)
        {
            return UploadApplicantDocument(document, cancellationToken);
        }
    }
}
