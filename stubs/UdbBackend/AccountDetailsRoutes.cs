// Stands in for the bank's back end: an account's details as UdbAccountService.GetPublicAccountsAsync
// (014) asks them (udb/IndividualAggregation, the account's id in the query): its nickname, owner,
// masked and full number, type and interest rate, from the seed account; and the customer's
// scheduled transfers as UdbTransferService.GetScheduledTransfersAsync asks them (POST
// api/ScheduledTransfers), which the rename screen reads: those between their own accounts.
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transfers.Responses;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class AccountDetailsRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/udb/IndividualAggregation", (HttpContext context, int accountId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var account = user.Accounts.Find(a => a.Id == accountId) ?? throw new BackendException(404, "No such account.");
                    return Json(new UdbAccountDetails
                    {
                        ResourceId = account.Id.ToString(),
                        Nickname = account.Name,
                        Owners = new AccountOwners { OwnerOne = $"{user.FirstName} {user.LastName}" },
                        AccountMasked = "****" + account.AccountNumber.Substring(account.AccountNumber.Length - 4),
                        AccountNumber = account.AccountNumber,
                        AccountType = account.ProductType,
                        InterestRate = account.InterestRate
                    });
                }
            });

            app.MapPost("/api/ScheduledTransfers", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                    return Json(new UdbScheduledTransfersResponse
                    {
                        ExternalTransfers = new List<ScheduledTransfer>(),
                        InternalTransfers = user.ScheduledTransfers.Select(s => UdbRoutes.ScheduledTransferOf(user, s)).ToList()
                    });
            });
        }
    }
}
