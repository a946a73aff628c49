namespace Jalvitor.Udb.Models.Documents.V2
{
    /// <summary>
    /// One document asked for by its key (IClearingServiceApiHandler.DocumentStreamV2).
    /// </summary>
    public sealed class DocumentDownloadRequest
    {
        public DocumentDownloadRequest(string documentId) => DocumentId = documentId;

        public string DocumentId { get; }
    }

    /// <summary>
    /// The category a statement list keeps a document under: correspondence (notices), which the
    /// managed portfolio's statements leave out, or none.
    /// </summary>
    public enum DocumentCategory
    {
        None,
        Correspondence
    }
}
