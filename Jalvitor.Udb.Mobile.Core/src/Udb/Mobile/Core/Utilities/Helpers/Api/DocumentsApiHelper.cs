/*
 * Passes document listing and download requests straight to the documents service without catching
 * anything, so exceptions and cancellations reach the caller. Each Func-returning member wraps its
 * async partner in a deferred call that runs only when invoked.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System;
using System.Net.Http;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Documents.V2;
using Microsoft.AspNetCore.Http.Features;
using System.Threading;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Elrilia.Models.Documents.V2;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class DocumentsApiHelper : Interfaces.Helpers.Api.IDocumentsApiHelper
    {
        private readonly IUdbDocumentsService _udbDocumentsService;
        private readonly IAnalyticService _analyticService;
        private readonly IErrorService _errorService;

        public DocumentsApiHelper(IUdbDocumentsService udbDocumentsService, IAnalyticService analyticService, IErrorService errorService)
        {
            _udbDocumentsService = udbDocumentsService;
            _analyticService = analyticService;
            _errorService = errorService;
        }

        public async Task<DocumentResponse> GetDocumentsAsync(DocumentRequest documentResponse, System.Threading.CancellationToken cancellationToken)
        {
            // The parameter is the request despite its name; the documents service answers it.
            return await _udbDocumentsService.GetDocumentsV2(documentResponse, cancellationToken);
        }

        /// <summary>
        /// Every invocation of the delegate sends a new request, using the request and token
        /// captured when the delegate was built.
        /// </summary>
        public Func<Task<DocumentResponse>> GetDocuments(DocumentRequest documentResponse, CancellationToken cancellationToken)
            => () => GetDocumentsAsync(documentResponse, cancellationToken);

        public async Task<byte[]> DownloadDocumentAsync(DocumentV2 documentRequest, CancellationToken cancellationToken)
        {
            // The document given carries its own address; the documents service reads its bytes there.
            return await _udbDocumentsService.DownloadDocumentV2(documentRequest, cancellationToken);
        }

        /// <summary>
        /// The bytes are downloaded again on each invocation; nothing is cached between calls.
        /// </summary>
        public Func<Task<byte[]>> GetDocumentFunction(DocumentV2 documentRequest, CancellationToken cancellationToken)
            => () => DownloadDocumentAsync(documentRequest, cancellationToken);
    }
}
