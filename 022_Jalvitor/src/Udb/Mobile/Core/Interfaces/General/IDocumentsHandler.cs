namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IDocumentsHandler
    {
        /// <summary>Whether the document is a V2 document.</summary>
        bool? IsDocumentV2(Jalvitor.Elrilia.Models.Documents.V2.Document document) => document is Jalvitor.Elrilia.Models.Documents.V2.DocumentV2;

    }
}
