/*
 * Client for document downloads and related requests, building routes on two prefixes: "api/" for
 * the digital-documents endpoints and "udb/" for the V2 document, booklet, trading-statement and
 * SBLOC routes. Byte downloads go through the base Get helper, while typed results come from
 * PostWithResult, PostWithArrayResponse or GetOlbObject. The lower group of methods forwards to
 * the upper one, except DownloadDocumentV2, which fetches from a URL that the document itself
 * supplies. No state is kept beyond the two constant prefixes.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Documents;
using Jalvitor.Udb.Models.Documents.V2;
using Jalvitor.Udb.Models.Trading;
using Document = Jalvitor.Udb.Models.Documents.Document;
using Jalvitor.Elrilia.Models.Documents.V2;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbDocumentsService : UdbServiceBase, IUdbDocumentsService
    {
        public UdbDocumentsService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        private const string BaseAuth = "udb/";
        private const string BaseOlbUrl = "api/";

        public async Task<byte[]> DownloadDocumentAsync(string documentId, string key, string filename, CancellationToken cancellationToken)
        {
            // The query values are URL-encoded, so a key or filename containing "&" or "=" stays
            // a single parameter.
            return await Get($"{BaseOlbUrl}digitaldocuments/documents/{documentId}/?key={System.Uri.EscapeDataString(key)}&filename={System.Uri.EscapeDataString(filename)}&inline=true", cancellationToken);
        }

        public async Task<List<Document>> GetDocumentsAsync(int accountId, CancellationToken cancellationToken)
        {
            // accountId appears in the path and is also passed to GetOlbObject as its own
            // argument; for account 5 the route is "api/digitaldocuments/5/documents".
            return await GetOlbObject<List<Document>>($"{BaseOlbUrl}digitaldocuments/{accountId}/documents", accountId, cancellationToken);
        }

        public async Task<byte[]> GetDocumentV2Async(DocumentType docType, int accountId, string documentId, string key, string fileName, bool isTrading, CancellationToken cancellationToken)
        {
            // fileName and key are escaped, docType renders as its enum member name, and isTrading
            // renders as "True" or "False". For account 5, file "a b.pdf" and isTrading true, the
            // route ends "/a%20b.pdf?key=...&inline=true&isTrading=True".
            return await Get($"{BaseAuth}document/{accountId}/{docType}/{documentId}/{System.Uri.EscapeDataString(fileName)}?key={System.Uri.EscapeDataString(key)}&inline=true&isTrading={isTrading}", cancellationToken);
        }

        public async Task<DocumentResponse> DownloadBookletV2Async(DocumentRequest request, CancellationToken cancellationToken)
        {
            return await PostWithResult<DocumentResponse>($"{BaseAuth}document/downloadBooklet", request, cancellationToken);
        }

        /// <summary>
        /// The trading Document type is written out in full because the file's Document alias
        /// points at Jalvitor.Udb.Models.Documents.Document.
        /// </summary>
        public async Task<IEnumerable<Jalvitor.Udb.Models.Trading.Document>> GetTradingStatementsAsync(string[] accountNumbers, CancellationToken cancellationToken)
        {
            // The account numbers go in the request body rather than the URL, so a longer list
            // does not lengthen the route.
            return await PostWithArrayResponse<Jalvitor.Udb.Models.Trading.Document>($"{BaseAuth}accounts/trading/statements/", accountNumbers, cancellationToken);
        }

        public async Task<SblocApplicationResponse> SaveSblocApplicationAsync(SblocApplicationRequest request, CancellationToken cancellationToken)
        {
            return await PostWithResult<SblocApplicationResponse>($"{BaseAuth}application/sbloc", request, cancellationToken);
        }
    

        public Task<byte[]> GetDocument(string documentId, string key, string filename, CancellationToken cancellationToken)
        {
            return DownloadDocumentAsync(documentId, key, filename, cancellationToken);
        }

        public Task<List<Document>> GetDocuments(int accountId, CancellationToken cancellationToken)
        {
            return GetDocumentsAsync(accountId, cancellationToken);
        }

        public Task<DocumentResponse> GetDocumentsV2(DocumentRequest request, CancellationToken cancellationToken)
        {
            // GetDocumentsV2 does not list documents; it forwards to the booklet download and
            // returns that call's DocumentResponse.
            return DownloadBookletV2Async(request, cancellationToken);
        }

        public Task<IEnumerable<Jalvitor.Udb.Models.Trading.Document>> GetTradingDocuments(string[] accountNumbers, CancellationToken cancellationToken)
        {
            return GetTradingStatementsAsync(accountNumbers, cancellationToken);
        }

        /// <summary>
        /// A V2 document carries its own address (DocURL); its bytes are read from there.
        /// </summary>
        public async Task<byte[]> DownloadDocumentV2(DocumentV2 document, CancellationToken cancellationToken)
        {
            // No BaseAuth or BaseOlbUrl prefix is added here, unlike every other route in this
            // class.
            return await Get(document.DocURL, cancellationToken);
        }

        public Task<SblocApplicationResponse> SendSblocApplicationAsync(SblocApplicationRequest request, CancellationToken cancellationToken)
        {
            return SaveSblocApplicationAsync(request, cancellationToken);
        }

        public Task<byte[]> StatementDownload(DocumentType docType, int accountId, string documentId, string key, string fileName, bool isTrading, CancellationToken cancellationToken)
        {
            // StatementDownload forwards all seven arguments, in the same order, to
            // GetDocumentV2Async.
            return GetDocumentV2Async(docType, accountId, documentId, key, fileName, isTrading, cancellationToken);
        }
    }
}
