// Stands in for the bank's back end: the external accounts a user links for transfers and their
// micro-deposit verification (UdbAccountService, 014). A linked account (POST
// api/AddExternalAccountSecuredAsync, {"account": UdbAccountVm}) gets two micro-deposits of 1 to 99
// cents, printed on the console as the bank's deposits would show on the other bank's statement;
// its activation (POST udb/ActivateExternalAccount, an ExternalAccountActivation) is refused (400)
// unless both amounts match, and then answers the verified account. Until then the account is a
// pending micro-deposit of the sign-in's intercepts, unless it is postponed (POST
// udb/CloseAccountMicrodeposits/{id}). The direct deposit switches a
// user has set up (UdbDirectDepositService: GET udb/directdeposit/worker/details), the employers a
// switch is set up from (GET udb/directdeposit/lookup/{text}: the seed's employers whose name holds
// the text, none for no text, with their locations) and a new switch for one (POST
// udb/directdeposit/create/target, a CreateTargetSwitch: kept as the user's new switch and answered
// with its details; one naming a switch of the user's by its id keeps the split it carries on that
// switch), a switch's details (GET udb/directdeposit/{index}/details), and the user's actions on
// those screens (POST udb/directdeposit/audit).
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DirectDeposit;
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
            public bool Postponed { get; set; }
        }

        /// <summary>
        /// The user's linked accounts whose micro-deposits are not verified yet, nor postponed
        /// (the sign-in's micro-deposits intercept); called under the state's lock.
        /// </summary>
        public static List<Jalvitor.Udb.Models.Intercept.AccountWithPendingMicrodeposit> PendingMicrodeposits(string userName)
            => ExternalAccounts.Where(a => a.UserName == userName && !a.Verified && !a.Postponed)
                .Select(a => new Jalvitor.Udb.Models.Intercept.AccountWithPendingMicrodeposit { ExternalAccountId = a.Id, AccountNickname = a.Account.Nickname, AccountNumber = a.Account.AccountNumber, BankName = a.Account.BankName, RoutingNumber = a.Account.RoutingNumber })
                .ToList();

        private static readonly List<ExternalAccountRecord> ExternalAccounts = new List<ExternalAccountRecord>();
        private static readonly Random Cents = new Random();
        private static readonly Dictionary<string, List<SwitchSummary>> Switches = new Dictionary<string, List<SwitchSummary>>();

        private static SwitchDetails Details(UserRecord user, SwitchSummary summary) => new SwitchDetails
        {
            Index = summary.Index,
            Name = summary.Name,
            State = new SwitchState { Status = summary.Status },
            DepositAccounts = summary.Accounts.Select(share => new Jalvitor.Udb.Mobile.Models.DirectDeposit.DepositAccountInformation
            {
                AccountName = (user.Accounts.FirstOrDefault(a => a.AccountNumber == share.Account)?.Name ?? share.Account) + " " + share.Account,
                Distribution = share.SplitType == nameof(DepositTypeEnums.Amount) ? "$" + share.SplitAmount : share.SplitAmount + "%"
            }).ToList()
        };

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

            app.MapGet("/udb/directdeposit/worker/details", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                    return Json(Switches.TryGetValue(user.UserName, out var switches) ? switches : new List<SwitchSummary>());
            });

            app.MapGet("/udb/directdeposit/lookup/{text?}", (HttpContext context, string text) =>
            {
                User(context, state);
                var locations = state.Employers.Where(e => !string.IsNullOrEmpty(text) && e.targetName.Contains(text, StringComparison.OrdinalIgnoreCase)).ToList();
                var targets = locations.Select(l => l.targetName).Distinct().Select(name => new TargetResult { Name = name, Type = "Employer" }).ToList();
                return Json(new TargetSearchResponse { code = "1010", searchResults = new TargetSearchResults { targetSearchResults = targets, locationSearchResults = locations } });
            });

            app.MapPost("/udb/directdeposit/create/target", async (HttpContext context) =>
            {
                var user = User(context, state);
                var target = await Body<CreateTargetSwitch>(context.Request);
                lock (state.Sync)
                {
                    if (!Switches.TryGetValue(user.UserName, out var switches))
                        Switches[user.UserName] = switches = new List<SwitchSummary>();
                    // A target naming one of the user's switches carries its split: the accounts
                    // and shares the deposit goes to, each a percentage or an amount in dollars.
                    var existing = switches.FirstOrDefault(s => s.Index.ToString() == target?.Id);
                    if (existing != null && target.SwitchDetails?.Switches?.Length > 0)
                    {
                        existing.Accounts = target.SwitchDetails.Switches.Select((share, i) => new SwitchSummaryDepositAccount { Index = i, Account = share.AccountNumber, SplitAmount = share.Value, SplitType = share.SplitType }).ToList();
                        return Json(Details(user, existing));
                    }
                    if (string.IsNullOrWhiteSpace(target?.TargetName))
                        throw new BackendException(400, "The income source's name is required.");
                    var summary = new SwitchSummary { Index = (int)state.NextId(), Name = target.TargetName, IncomeType = target.IncomeType, Status = "NEW", Accounts = new List<SwitchSummaryDepositAccount>() };
                    switches.Add(summary);
                    return Json(new SwitchDetails { Index = summary.Index, Name = summary.Name, Type = target.SwitchType.ToString() });
                }
            });

            // A user's action on the direct deposit screens (a UserActionParameters), recorded on the
            // console as the bank's audit trail.
            app.MapPost("/udb/directdeposit/audit", async (HttpContext context) =>
            {
                var user = User(context, state);
                var action = await Body<Jalvitor.Udb.Models.Historic.UserActionParameters>(context.Request) ?? throw new BackendException(400, "An action is required.");
                Console.WriteLine($"Direct deposit audit for {user.UserName}: {action.UserActionEvent}");
                return Results.Ok();
            });

            // A switch of the user's by its index: its name, status and the accounts it deposits to.
            app.MapGet("/udb/directdeposit/{index:int}/details", (HttpContext context, int index) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var summary = (Switches.TryGetValue(user.UserName, out var switches) ? switches : new List<SwitchSummary>()).FirstOrDefault(s => s.Index == index)
                                  ?? throw new BackendException(404, "The switch was not found.");
                    return Json(Details(user, summary));
                }
            });

            // The intercept's remind me later: the account is not asked for again.
            app.MapPost("/udb/CloseAccountMicrodeposits/{id:long}", (HttpContext context, long id) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var record = ExternalAccounts.FirstOrDefault(a => a.Id == id && a.UserName == user.UserName)
                                 ?? throw new BackendException(404, "The external account was not found.");
                    record.Postponed = true;
                    return Json(new Jalvitor.Udb.Models.Intercept.CloseMicrodepositsResponse { Success = true });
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
