// Stands in for the bank's back end: a bank account's details as UdbAccountService.GetAnyAccountTypeDetials
// (014) asks them (api/GetAnyAccountTypeDetials, which LoanRoutes answers for a loan): its nickname,
// owner, masked and full number, type and interest rate, from the seed account; and the customer's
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
        /// <summary>The details of the user's bank account of the id (called under the state's lock).</summary>
        public static IResult Details(UserRecord user, int accountId)
        {
            var account = user.Accounts.Find(a => a.Id == accountId) ?? throw new BackendException(404, "The account was not found.");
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

        public static void Map(WebApplication app, BackendState state)
        {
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
