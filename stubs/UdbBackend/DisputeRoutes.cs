// Stands in for the bank's back end: the transaction disputes UdbTransferService.DisputeTransactions (014)
// posts (POST api/transaction/dispute, a form of the dispute as JSON, part "request", and its files): each
// transaction it names must be one of the account's (AccountId), and a reason is required; each is marked
// disputed (the transactions list then answers it with its dispute) and the dispute's case is answered.
using System;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Models.Transfers;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class DisputeRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapPost("/api/transaction/dispute", async (HttpContext context) =>
            {
                var user = User(context, state);
                var form = await context.Request.ReadFormAsync();
                var request = ModelJson.Deserialize<DisputeTransactionsRequest>(form["request"]) ?? throw new BackendException(400, "A dispute is required.");
                if (string.IsNullOrWhiteSpace(request.DisputeReason)) throw new BackendException(400, "A reason for the dispute is required.");
                lock (state.Sync)
                {
                    var account = state.Account(user, (int)request.AccountId) ?? throw new BackendException(404, "The account was not found.");
                    var ids = request.TransactionsToDispute?.ToList() ?? new System.Collections.Generic.List<long>();
                    var transactions = user.Transactions.Where(t => t.AccountId == account.Id && ids.Contains(t.Id)).ToList();
                    if (ids.Count == 0 || transactions.Count != ids.Count) throw new BackendException(404, "The transaction to dispute was not found.");
                    var dispute = new DisputeTransactionResponse
                    {
                        OriginalTransactionId = ids[0],
                        RequestUid = Guid.NewGuid().ToString(),
                        OthersCaseNumber = $"DSP-{ids[0]}",
                        Context = ContextTypeConstants.SUCCESSFUL_DISPUTE
                    };
                    transactions.ForEach(t => t.Dispute = dispute);
                    return Json(dispute);
                }
            });
        }
    }
}
