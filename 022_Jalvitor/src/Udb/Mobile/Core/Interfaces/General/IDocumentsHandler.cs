namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IDocumentsHandler
    {
        /// <summary>Whether the document is a V2 document.</summary>
        bool? IsDocumentV2(Jalvitor.Elrilia.Models.Documents.V2.Document document) => document is Jalvitor.Elrilia.Models.Documents.V2.DocumentV2;

        /// <summary>Shows the statement or document in the viewer.</summary>
        System.Threading.Tasks.Task OpenDocumentAsync(Models.StatementsDocuments.StatementsDocumentsModel document);

        /// <summary>Shares the statement or document as a file.</summary>
        System.Threading.Tasks.Task ShareDocumentAsync(Models.StatementsDocuments.StatementsDocumentsModel document);

        /// <summary>Tells whether the document's file is kept on the device.</summary>
        System.Threading.Tasks.Task IsDocumentAvailableOfflineAsync(Models.StatementsDocuments.StatementsDocumentsModel document);

        /// <summary>The account's name with the last four digits of its number.</summary>
        string UpdateDisplayName(string accountNumber, Jalvitor.Udb.Models.Accounts.VerticalAccount account)
            => $"{account?.ExtendedName} ...{(accountNumber?.Length > 4 ? accountNumber.Substring(accountNumber.Length - 4) : accountNumber)}";

    }
}
