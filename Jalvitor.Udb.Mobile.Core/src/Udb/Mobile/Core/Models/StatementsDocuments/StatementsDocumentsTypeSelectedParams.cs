namespace Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments
{
    /// <summary>
    /// The document type the type filter hands on to the next statements screen.
    /// </summary>
    public sealed class StatementsDocumentsTypeSelectedParams
    {
        public StatementsDocumentsTypeSelectedParams(StatementsDocumentTypeModel typeSelected)
        {
            TypeSelected = typeSelected;
        }

        public StatementsDocumentTypeModel TypeSelected { get; }
    }
}
