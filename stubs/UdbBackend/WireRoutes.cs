// Stands in for the bank's back end: the wire transfers UdbTransferService.PostWireTransfer (014)
// posts (POST udb/transfer/multipart/wire, a form of the transfer and its fees as JSON and the
// transfer's files): the amount and the wire's fee are taken from the account it names (AccountFrom,
// an account id or number) and posted as a wire to the beneficiary; refused with no amount or past
// the account's balance.
using System;
using Jalvitor.Udb.Models.Transfers;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class WireRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapPost("/udb/transfer/multipart/wire", async (HttpContext context) =>
            {
                var user = User(context, state);
                var form = await context.Request.ReadFormAsync();
                var transfer = ModelJson.Deserialize<WireTransfer>(form["transfer"]) ?? throw new BackendException(400, "A wire transfer is required.");
                lock (state.Sync)
                {
                    var from = state.Account(user, int.TryParse(transfer.AccountFrom, out var id) ? id : 0, transfer.AccountFrom)
                               ?? throw new BackendException(404, "The account to send from was not found.");
                    if (transfer.Amount <= 0) throw new BackendException(400, "The amount must be more than zero.");
                    var total = transfer.Amount + transfer.TransactionFee;
                    if (total > from.Balance) throw new BackendException(400, "The amount is more than the available balance.");
                    from.Balance -= total;
                    var recipient = transfer.BeneficiaryName ?? transfer.RecipientName;
                    state.Post(user, from, -total, $"WIRE TRANSFER TO {recipient}", "Wire");
                    return Json(new WireTransferResponse
                    {
                        FromAccount = from.AccountNumber,
                        TransferAmount = transfer.Amount,
                        WireTransferFee = transfer.TransactionFee,
                        TotalPaymentOrWithdrawal = total,
                        PurposeOfTransfer = transfer.OptionalInstructions,
                        RecipientAccountNumber = transfer.PayeeExternalAccountDisplayName,
                        RecipientBankOrFinancialCompany = transfer.BeneficiaryBankName,
                        Recipient = recipient,
                        RequestedOn = DateTime.Now
                    });
                }
            });
        }
    }
}
