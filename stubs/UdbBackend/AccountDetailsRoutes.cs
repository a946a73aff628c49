// Stands in for the bank's back end: a bank account's details as UdbAccountService.GetAnyAccountTypeDetials
// (014) asks them (api/GetAnyAccountTypeDetials, which LoanRoutes answers for a loan): its nickname,
// owner, masked and full number, type and interest rate, from the seed account (open or closed), and its beneficiaries;
// the beneficiaries UdbAccountService.SaveBeneficiaries saves (POST udb/SaveBeneficiary?accountId=, the
// entries): each needs a name, a new one (no number of the bank's) is added, one with its number replaces
// it, one marked MustDelete is removed, and each is answered by its GUID ("200" when saved, else its place
// in the request and the message); and the customer's scheduled transfers as
// UdbTransferService.GetScheduledTransfersAsync asks them (POST api/ScheduledTransfers), which the rename
// screen reads: those between their own accounts; and the address of the check-ordering page of the
// user's account (GET udb/order-checks/{accountId}, UdbOrderChecksService.GetHarlandClarkeUrl), which
// it serves (OrderChecks: the account's name, masked number and owner the address carries).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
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
            var account = user.Accounts.Find(a => a.Id == accountId) ?? user.ClosedAccounts.Find(a => a.Id == accountId) ?? throw new BackendException(404, "The account was not found.");
            return Json(new UdbAccountDetails
            {
                ResourceId = account.Id.ToString(),
                Nickname = account.Name,
                Owners = new AccountOwners { OwnerOne = $"{user.FirstName} {user.LastName}" },
                AccountMasked = "****" + account.AccountNumber.Substring(account.AccountNumber.Length - 4),
                AccountNumber = account.AccountNumber,
                AccountType = account.ProductType,
                InterestRate = account.InterestRate,
                Beneficiaries = account.Beneficiaries
            });
        }

        public static void Map(WebApplication app, BackendState state)
        {
            app.MapPost("/udb/SaveBeneficiary", async (HttpContext context, int accountId) =>
            {
                var user = User(context, state);
                var entries = await Body<List<BeneficiaryRequest>>(context.Request) ?? new List<BeneficiaryRequest>();
                lock (state.Sync)
                {
                    var account = user.Accounts.Find(a => a.Id == accountId) ?? throw new BackendException(404, "The account was not found.");
                    return Json(entries.Select((entry, place) =>
                    {
                        if (string.IsNullOrWhiteSpace(entry.BeneficiaryName))
                            return new SaveBeneficiaryResponse { BeneficiaryGuidId = entry.BeneficiaryGuidId, StatusCode = "400", Field = place.ToString(), FieldMessage = "A beneficiary's name is required." };
                        account.Beneficiaries.RemoveAll(b => entry.BeneficiaryNumber != 0 && b.BeneficiaryNumber == entry.BeneficiaryNumber);
                        if (!entry.MustDelete)
                            account.Beneficiaries.Add(new Beneficiary
                            {
                                BeneficiaryNumber = entry.BeneficiaryNumber != 0 ? entry.BeneficiaryNumber : account.Beneficiaries.Select(b => b.BeneficiaryNumber).DefaultIfEmpty().Max() + 1,
                                GuidId = entry.BeneficiaryGuidId, BankAccountId = account.Id, Name = entry.BeneficiaryName, BeneficiaryName = entry.BeneficiaryName,
                                FirstName = entry.FirstName, LastName = entry.LastName, BirthDate = entry.BirthDate, Relationship = entry.Relationship,
                                Percent = entry.BeneficiaryRatioPercent, BeneficiaryRatioPercent = entry.BeneficiaryRatioPercent
                            });
                        return new SaveBeneficiaryResponse { BeneficiaryName = entry.BeneficiaryName, BeneficiaryGuidId = entry.BeneficiaryGuidId, StatusCode = "200", ProcessingStatus = "Saved" };
                    }).ToList());
                }
            });

            app.MapGet("/udb/order-checks/{accountId:int}", (HttpContext context, int accountId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var account = user.Accounts.Find(a => a.Id == accountId) ?? throw new BackendException(404, "The account was not found.");
                    return Json($"{context.Request.Scheme}://{context.Request.Host}/OrderChecks?name={Uri.EscapeDataString(account.Name)}&account={account.AccountNumber[^4..]}&owner={Uri.EscapeDataString($"{user.FirstName} {user.LastName}")}");
                }
            });
            app.MapGet("/OrderChecks", (string name, string account, string owner) => Results.Content(
                $"<html><body><h1>Order checks</h1><p>{WebUtility.HtmlEncode(name)} ****{WebUtility.HtmlEncode(account)}</p><p>{WebUtility.HtmlEncode(owner)}</p></body></html>", "text/html"));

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
