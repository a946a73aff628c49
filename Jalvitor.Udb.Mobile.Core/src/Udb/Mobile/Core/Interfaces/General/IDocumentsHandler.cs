using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public partial interface IDocumentsHandler
    {
        /// <summary>Whether the document is a V2 document.</summary>
        bool? IsDocumentV2(Jalvitor.Elrilia.Models.Documents.V2.Document document) => document is Jalvitor.Elrilia.Models.Documents.V2.DocumentV2;

        /// <summary>Shows the statement or document in the viewer.</summary>
        /// <summary>
        /// The statements of the brokerage account the filter names (its id), opened between its
        /// days, a page of them; a failed call comes back as the response's event.
        /// </summary>
        async System.Threading.Tasks.Task<Jalvitor.Udb.Models.JalvitorClearing.DocEventResponse> GetClientStatementsByAccounts(Jalvitor.Udb.Models.JalvitorClearing.ClientStatementsFilter filter)
        {
            try
            {
                var container = Utilities.Helpers.AppContainer.Instance;
                var accounts = await container.Resolve<Helpers.Api.IOrbisServiceApiHandler>().GetInvestmentAccountsAsync();
                filter.Category.TryGetValue("accountId", out var accountId);
                var number = System.Linq.Enumerable.FirstOrDefault(accounts?.SelfDirected ?? new System.Collections.Generic.List<Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount>(), a => a.AccountId.ToString() == accountId)?.AccountNumber;
                var documents = await container.Resolve<Helpers.Api.IDocumentsApiHelper>().GetDocuments(new Jalvitor.Udb.Models.Documents.V2.DocumentRequest
                {
                    AccountNumbers = new System.Collections.Generic.List<string> { number },
                    EffectiveDateFrom = filter.OpenDate,
                    EffectiveDateTo = filter.CloseDate
                }, System.Threading.CancellationToken.None)();
                var statements = System.Linq.Enumerable.SelectMany(documents?.AccountResponses ?? new System.Collections.Generic.List<Jalvitor.Elrilia.Models.Documents.V2.AccountDocuments>(), a => a.Documents)
                    .Skip(filter.OffSet).Take(filter.Limit)
                    .Select(d => new Jalvitor.Udb.Models.JalvitorClearing.ClientStatement { DocumentId = int.TryParse(d.DocId, out var id) ? id : 0, MediaType = "application/pdf", Name = d.DisplayName, Date = d.DocDate ?? System.DateTime.Today, DownloadUrl = d.DocURL });
                return new Jalvitor.Udb.Models.JalvitorClearing.DocEventResponse { Document = new Jalvitor.Udb.Models.JalvitorClearing.DocumentResponse { ClientStatements = statements.ToList() } };
            }
            catch (System.Exception exception)
            {
                return new Jalvitor.Udb.Models.JalvitorClearing.DocEventResponse { Event = exception };
            }
        }


        /// <summary>
        /// A documents request built step by step (a new one, its accounts, the kinds asked for)
        /// and then run: the documents of those accounts and kinds, false when none could be read.
        /// </summary>
        void SetDocumentRequest();
        void AddAccountNumbers(string[] accountNumbers);
        void AddStatementCategory();
        void AddTaxCategory();
        void AddEnvelopeDocumentType();
        bool TryGetV2DocumentResponse(out Jalvitor.Udb.Models.Documents.V2.DocumentResponse documentResponse);
        System.Threading.Tasks.Task OpenDocumentAsync(Models.StatementsDocuments.StatementsDocumentsModel document);

        /// <summary>Shares the statement or document as a file.</summary>
        System.Threading.Tasks.Task ShareDocumentAsync(Models.StatementsDocuments.StatementsDocumentsModel document);

        /// <summary>Tells whether the document's file is kept on the device.</summary>
        System.Threading.Tasks.Task IsDocumentAvailableOfflineAsync(Models.StatementsDocuments.StatementsDocumentsModel document);

        /// <summary>The account's name with the last four digits of its number.</summary>
        string UpdateDisplayName(string accountNumber, Jalvitor.Udb.Models.Accounts.VerticalAccount account)
            => $"{account?.ExtendedName} ...{(accountNumber?.Length > 4 ? accountNumber.Substring(accountNumber.Length - 4) : accountNumber)}";

        System.Threading.Tasks.Task HandlePdfFile(System.Func<System.Threading.Tasks.Task<byte[]>> function, string name, Utilities.Enumerations.StatementsDocuments.FileActionEnum fileAction, string viewerTitle);

        /// <summary>Opens a statement (the documents service reads its file).</summary>
        System.Threading.Tasks.Task DownloadStatement(Jalvitor.Elrilia.Models.Documents.V2.DocumentV2 statement) =>
            HandlePdfFile(Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Helpers.Api.IDocumentsApiHelper>().GetDocumentFunction(statement, default), statement.DisplayName, Utilities.Enumerations.StatementsDocuments.FileActionEnum.OpenFile, statement.DisplayName);

        /// <summary>Opens the document of the group key.</summary>
        System.Threading.Tasks.Task DownloadDocumentV2Async(string documentGroupKey)
            => DownloadStatement(new Jalvitor.Elrilia.Models.Documents.V2.DocumentV2 { DocId = documentGroupKey, DocumentGroupKey = documentGroupKey, DisplayName = documentGroupKey });

        /// <summary>A statement's period ("yyyy-MM") as its month and year.</summary>
        string FormatMonth(string periodName) =>
            System.DateTime.TryParseExact(periodName, "yyyy-MM", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var month) ? month.ToString("MMMM yyyy", System.Globalization.CultureInfo.InvariantCulture) : periodName;

    }
}
