// Stands in for the bank's back end: the external accounts a user links for transfers and their
// micro-deposit verification (UdbAccountService, 014). A linked account (POST
// api/AddExternalAccountSecuredAsync, {"account": UdbAccountVm}) gets two micro-deposits of 1 to 99
// cents, printed on the console as the bank's deposits would show on the other bank's statement;
// its activation (POST udb/ActivateExternalAccount, an ExternalAccountActivation) is refused (400)
// unless both amounts match, and then answers the verified account.
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class DepositRoutes
    {
        private sealed class ExternalAccountRecord
        {
            public long Id { get; set; }
            public string UserName { get; set; }
            public UdbAccountVm Account { get; set; }
            public decimal FirstAmount { get; set; }
            public decimal SecondAmount { get; set; }
            public bool Verified { get; set; }
        }

        private static readonly List<ExternalAccountRecord> ExternalAccounts = new List<ExternalAccountRecord>();
        private static readonly Random Cents = new Random();

        private static string Mask(string number) => "****" + (number.Length > 4 ? number.Substring(number.Length - 4) : number);

        public static void Map(WebApplication app, BackendState state)
        {
            app.MapPost("/api/AddExternalAccountSecuredAsync", async (HttpContext context) =>
            {
                var user = User(context, state);
                var account = (await Body<JObject>(context.Request))?["account"]?.ToObject<UdbAccountVm>() ?? throw new BackendException(400, "An account is required.");
                if (account.RoutingNumber?.Length != 9 || !account.RoutingNumber.All(char.IsDigit))
                    throw new BackendException(400, "The routing number must have nine digits.");
                if (string.IsNullOrEmpty(account.AccountNumber) || !account.AccountNumber.All(char.IsDigit))
                    throw new BackendException(400, "The account number must be digits.");
                lock (state.Sync)
                {
                    var record = new ExternalAccountRecord { Id = state.NextId(), UserName = user.UserName, Account = account, FirstAmount = Cents.Next(1, 100) / 100m, SecondAmount = Cents.Next(1, 100) / 100m };
                    ExternalAccounts.Add(record);
                    Console.WriteLine($"Micro-deposits to {Mask(account.AccountNumber)} for {user.UserName}: {record.FirstAmount:0.00} and {record.SecondAmount:0.00}");
                    return Json(new ExternalAccount { ExternalAccountId = record.Id, Nickname = account.Nickname, AccountMask = Mask(account.AccountNumber), RoutingNumber = account.RoutingNumber, AccountNumber = account.AccountNumber, BankName = account.BankName, IsPendingVerification = true, Status = "Pending" });
                }
            });

            app.MapPost("/udb/ActivateExternalAccount", async (HttpContext context) =>
            {
                var user = User(context, state);
                var activation = await Body<ExternalAccountActivation>(context.Request) ?? throw new BackendException(400, "An activation is required.");
                lock (state.Sync)
                {
                    var record = ExternalAccounts.FirstOrDefault(a => a.Id == activation.ExternalAccountId && a.UserName == user.UserName)
                                 ?? throw new BackendException(404, "The external account was not found.");
                    var amounts = new[] { activation.FirstAmount, activation.SecondAmount }.OrderBy(a => a);
                    if (!amounts.SequenceEqual(new[] { record.FirstAmount, record.SecondAmount }.OrderBy(a => a)))
                        throw new BackendException(400, "The amounts do not match the deposits made to the account.");
                    record.Verified = true;
                    return Json(new BankAccount { Id = (int)record.Id, Nickname = record.Account.Nickname, Name = record.Account.Nickname, AccountNumber = record.Account.AccountNumber, AccountMask = Mask(record.Account.AccountNumber), RoutingNumber = record.Account.RoutingNumber, BankName = record.Account.BankName, CanBeToAccount = true, CanBeFromAccount = true, Status = "Active" });
                }
            });
        }
    }
}
