// Stands in for the bank's back end: statements and documents as the statements screen asks for them
// (UdbDocumentsService.GetDocumentsV2: udb/document/downloadBooklet). The customer's documents of the
// accounts named (semi-masked or whole numbers), of the kinds named (DocumentSubType names) and
// effective within the range, grouped by account (a loan's too), and those of the account asked for by its id
// (a loan's details ask so) as a list of their own; each is read at the download route of UdbRoutes.
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Elrilia.Models.Documents.V2;
using Jalvitor.Udb.Models.Documents;
using Jalvitor.Udb.Models.Documents.V2;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class DocumentRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapPost("/udb/document/downloadBooklet", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<DocumentRequest>(context.Request) ?? new DocumentRequest();
                var numbers = (request.SemiMaskedAccountNumbers ?? new List<string>()).Concat(request.AccountNumbers ?? new List<string>()).ToList();
                lock (state.Sync)
                {
                    var documents = user.Documents.Select(d => (Record: d, Account: Holder(state, user, d.AccountId, numbers), Date: DateTime.Today.AddDays(-d.DaysAgo)))
                        .Where(d => d.Account.AccountNumber != null && (numbers.Count == 0 || numbers.Contains(d.Account.AccountNumber)))
                        .Where(d => string.IsNullOrEmpty(request.ResourceId) || request.ResourceId == d.Account.Id.ToString())
                        .Where(d => request.DisplaySubTypes == null || request.DisplaySubTypes.Count == 0 || request.DisplaySubTypes.Contains(d.Record.SubType))
                        .Where(d => (request.EffectiveDateFrom == null || d.Date >= request.EffectiveDateFrom.Value.Date) && (request.EffectiveDateTo == null || d.Date <= request.EffectiveDateTo.Value.Date));
                    documents = request.Ascending ? documents.OrderBy(d => d.Date) : documents.OrderByDescending(d => d.Date);
                    var accounts = documents.GroupBy(d => d.Account).Select(g => new AccountDocuments
                    {
                        AccountNumber = g.Key.AccountNumber,
                        AccountId = g.Key.Id.ToString(),
                        Documents = g.Select(d => new DocumentV2
                        {
                            DocId = d.Record.DocId, Key = d.Record.DocId, DisplayName = d.Record.DisplayName, DocDate = d.Date,
                            DocumentSubType = Enum.Parse<DocumentSubType>(d.Record.SubType),
                            AccountNumber = g.Key.AccountNumber, AccountId = g.Key.Id.ToString(), SemiMaskedAccountNumber = g.Key.AccountNumber,
                            DocURL = $"api/digitaldocuments/documents/{d.Record.DocId}"
                        }).ToList()
                    }).ToList();
                    // An account asked for by its id (a loan's details) gets its documents as a list of their own.
                    var asked = string.IsNullOrEmpty(request.ResourceId) ? null : accounts.SelectMany(a => a.Documents).ToList();
                    return Json(new DocumentResponse { AccountResponses = accounts, Documents = asked, TotalDocumentsCount = asked?.Count });
                }
            });
        }

        /// <summary>The account a document is of: an open one, a closed one asked for by its number, or a loan.</summary>
        static (int Id, string AccountNumber) Holder(BackendState state, UserRecord user, int accountId, List<string> numbers)
        {
            var account = state.Account(user, accountId) ?? user.ClosedAccounts.FirstOrDefault(c => c.Id == accountId && numbers.Contains(c.AccountNumber));
            return account != null ? (account.Id, account.AccountNumber) : (accountId, user.Loans.FirstOrDefault(l => l.Id == accountId)?.AccountNumber);
        }
    }
}
