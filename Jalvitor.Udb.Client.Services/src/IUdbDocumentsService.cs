/*
 * Declares the document operations. They cover listing an account's documents, downloading
 * statement or document files, listing trading documents for several accounts, the V2 list and
 * download pair, and sending an SBLOC application. Every member is asynchronous and accepts a
 * cancellation token.
 */
using Jalvitor.Elrilia.Models.Documents.V2;
namespace Jalvitor.Udb.Client.Services
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Models.Documents;
    using Jalvitor.Udb.Models.Documents.V2;

    /// <summary>
    /// Contract for statements and documents, covering both the original and the V2 document
    /// endpoints.
    /// </summary>
    public interface IUdbDocumentsService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<Document>> GetDocuments(int accountId, CancellationToken cancellationToken);

        /// <summary>
        /// The file comes back as a byte array rather than a stream, so the whole document is held
        /// in memory. Type, account, id, key, file name and isTrading are all handed to the
        /// implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<byte[]> StatementDownload(DocumentType docType, int accountId, string documentId, string key, string fileName, bool isTrading, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<byte[]> GetDocument(string documentId, string key, string filename, CancellationToken cancellationToken);

        /// <summary>
        /// Takes an array of account numbers, so one call can cover several accounts. The trading
        /// Document type is fully qualified to keep it apart from the Document type that
        /// GetDocuments returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Jalvitor.Udb.Models.Trading.Document>> GetTradingDocuments(string[] accountNumbers, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DocumentResponse> GetDocumentsV2(DocumentRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// The V2 download takes a DocumentV2 object itself instead of the separate id, key and
        /// file name strings used by GetDocument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<byte[]> DownloadDocumentV2(DocumentV2 document, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<SblocApplicationResponse> SendSblocApplicationAsync(SblocApplicationRequest request, CancellationToken cancellationToken);
    }
}
