using Jalvitor.Udb.Models.Documents.V2;
using System;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Documents.V2;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Document listing and download. Both members return delegates that only run when invoked.
    /// </summary>
    public partial interface IDocumentsApiHelper
    {
        /// <summary>The e-sign agreements waiting for the user: the documents of the e-sign kind.</summary>
        Task<DocumentResponse> GetESignAgreements() => GetDocuments(new DocumentRequest { DisplaySubTypes = new System.Collections.Generic.List<string> { "ESign" } }, CancellationToken.None)();

        /// <summary>One document of the customer's, by its key.</summary>
        async Task<Document> GetOneDocumentAsync(string id)
        {
            var response = await GetDocuments(new Jalvitor.Udb.Models.Documents.V2.DocumentRequest(), CancellationToken.None)();
            return response?.Documents?.Find(document => document.Key == id);
        }

        /// <summary>The documents the request asks for, within the options' time and token.</summary>
        async Task<DocumentResponse> GetDocumentsAsync(DocumentRequest request, bool showLoading, Jalvitor.Udb.Mobile.RestToolKit.CancellationOptions options)
        {
            using var timeout = options.Timeout == Timeout.InfiniteTimeSpan ? new CancellationTokenSource() : new CancellationTokenSource(options.Timeout);
            using var linked = CancellationTokenSource.CreateLinkedTokenSource(options.CancellationToken, timeout.Token);
            return await GetDocuments(request, linked.Token)();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<DocumentResponse>> GetDocuments(DocumentRequest documentResponse, CancellationToken cancellationToken);

        /// <summary>A loan's statements and documents (by its id), read off the main thread; null when they can't be had.</summary>
        async Task<DocumentResponse> GetBorrowAccountStatementDocuments(Jalvitor.Udb.Models.Accounts.BorrowAccount account, bool refresh)
        {
            try { return await Task.Run(() => GetDocuments(new DocumentRequest { ResourceId = account.Id.ToString() }, CancellationToken.None)()).ConfigureAwait(false); }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// The delegate returns the document's raw bytes, and the DocumentV2 given decides which
        /// document is fetched.
        /// </summary>
        /// <summary>
        /// The document the request names by id, its content handed to the first callback; a
        /// document not found or a failed call goes to the second.
        /// </summary>
        async void DownloadDocument(DocumentRequest request, Action<DocumentResponse> onSuccess, Action<Jalvitor.Udb.Models.Errors.IErrorResult> onError)
        {
            try
            {
                var documents = await GetDocuments(new DocumentRequest(), CancellationToken.None)();
                var document = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.SelectMany(documents?.AccountResponses ?? new System.Collections.Generic.List<AccountDocuments>(), a => a.Documents), d => d.Key == request.DocumentId.ToString());
                if (document == null)
                {
                    onError(new Jalvitor.Udb.Models.Errors.ErrorResult(request.DocumentId.ToString()));
                    return;
                }
                onSuccess(new DocumentResponse { Documents = new System.Collections.Generic.List<DocumentV2> { document }, StreamValue = new System.IO.MemoryStream(await GetDocumentFunction(document, CancellationToken.None)()) });
            }
            catch (Exception exception)
            {
                onError(new Jalvitor.Udb.Models.Errors.ErrorResult(exception.Message));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<byte[]>> GetDocumentFunction(DocumentV2 documentRequest, CancellationToken cancellationToken);
    }
}
