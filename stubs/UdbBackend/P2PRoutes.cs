// Stands in for the bank's back end: the P2P transfers UdbTransferService.TransferP2P (014) posts
// (POST api/Transfers/P2P/, a P2PTransferRequest): the amount is taken from the sending account
// (SendingAccountId, else AccountId or AccountCode) and posted as sent to the recipient; refused
// past the account's balance.
using System.Collections.Generic;
using Jalvitor.Udb.Models.Transfers;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class P2PRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapPost("/api/Transfers/P2P/", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<P2PTransferRequest>(context.Request) ?? throw new BackendException(400, "A transfer is required.");
                lock (state.Sync)
                {
                    var from = state.Account(user, int.TryParse(request.SendingAccountId, out var id) ? id : request.AccountId, request.AccountCode)
                               ?? throw new BackendException(404, "The account to send from was not found.");
                    if (request.Amount <= 0) throw new BackendException(400, "The amount must be more than zero.");
                    if (request.Amount > from.Balance) throw new BackendException(400, "The amount is more than the available balance.");
                    from.Balance -= request.Amount;
                    var recipient = request.Recipient?.DisplayName ?? request.Recipient?.EmailAddress ?? "RECIPIENT";
                    var transferId = long.Parse(state.Post(user, from, -request.Amount, $"P2P TRANSFER TO {recipient}", "P2P"));
                    return Json(new P2PTransferConfirmation
                    {
                        TransferId = transferId,
                        ConfirmationNumber = transferId,
                        TransferResults = new List<P2PTransferResult> { new P2PTransferResult { ExecutionStatus = "SENT" } }
                    });
                }
            });
        }
    }
}
