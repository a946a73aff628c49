// Stands in for the bank's back end: the saving and investing plan's reads (PlanSavingAndInvestingApiHandler).
// The user's preference stash is the seed's (preferenceStash: the user's firm, whether certificates are
// shown). The all-accounts answer gives the groups the request asks for: savings types (checking and
// savings, money markets as savings), certificates (as time deposits), investments (the brokerage
// accounts as self-directed trading, the advisor firms' accounts as managed portfolios of their firm, only
// the firm's when one is asked for). The saving and investing accounts are the user's savings,
// certificates, brokerage and advisor firms' accounts, by kind. The transactions searched are the user's
// of the reference accounts named, newest first, the first rows asked for.
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class SavingInvestingRoutes
    {
        private static string KindOf(AccountRecord account) => account.ProductType switch
        {
            "Checking" => PlanAccountKinds.Checking,
            "ShareCertificate" => PlanAccountKinds.TimeDeposit,
            _ => PlanAccountKinds.Savings
        };

        private static PlanAccount Bank(AccountRecord account)
            => new PlanAccount { Id = account.Id, Number = account.AccountNumber, Name = account.Name, Type = KindOf(account), Balance = account.Balance, LOB = LOBType.Deposits.GetKeyName() };

        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/udb/configuration/user-preference-stash", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                    return Json(new Dictionary<string, string>(user.PreferenceStash));
            });

            app.MapPost("/udb/saving-investing/all-accounts", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<AllAccountRequest>(context.Request) ?? new AllAccountRequest();
                lock (state.Sync)
                {
                    var bank = user.Accounts.Select(Bank).ToList();
                    return Json(new AllAccountResponse
                    {
                        Success = true,
                        Data = new AllAccountData
                        {
                            BankAccounts = bank.Where(a => (request.AllSavingsTypes && a.Type != PlanAccountKinds.TimeDeposit) || (request.AllCds && a.Type == PlanAccountKinds.TimeDeposit)).ToList(),
                            TradingAccounts = request.AllInvestmentsTypes
                                ? user.Brokerage.Select(b => new PlanAccount { Id = b.Id, Number = b.AccountNumber, Name = b.Name, Type = PlanAccountKinds.SelfDirectedTrading, Balance = b.Balance, LOB = LOBType.Investments.GetKeyName() }).ToList()
                                : new List<PlanAccount>(),
                            UdbManagedPortfolioAccounts = request.AllInvestmentsTypes
                                ? user.RiaAccounts.Where(r => string.IsNullOrEmpty(request.RequestedOrganizationId) || r.RiaId == request.RequestedOrganizationId)
                                    .Select(r => new PlanAccount { Id = r.Id, Number = r.AccountNumber, Name = r.AccountDisplayName, Type = PlanAccountKinds.ManagedPortfolio, Balance = r.AccountBalance ?? 0, OrganizationId = r.RiaId, LOB = LOBType.Investments.GetKeyName() }).ToList()
                                : new List<PlanAccount>()
                        }
                    });
                }
            });

            app.MapPost("/udb/saving-investing/accounts", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var name = user.FirstName + " " + user.LastName;
                    var accounts = user.Accounts.Where(a => a.ProductType != "Checking")
                        .Select(a => new SavingInvestAccountRecord { Id = a.Id, Number = a.AccountNumber, NameOnAccount = name, Nickname = a.Name, AccountType = KindOf(a), State = "Open" })
                        .Concat(user.Brokerage.Select(b => new SavingInvestAccountRecord { Id = b.Id, Number = b.AccountNumber, NameOnAccount = name, Nickname = b.Name, AccountType = PlanAccountKinds.SelfDirectedTrading, State = "Open" }))
                        .Concat(user.RiaAccounts.Select(r => new SavingInvestAccountRecord { Id = r.Id, Number = r.AccountNumber, NameOnAccount = name, Nickname = r.AccountDisplayName, AccountType = PlanAccountKinds.ManagedPortfolio, State = "Open", OrgansationId = r.RiaId }))
                        .ToList();
                    return Json(new StandardApiResponse<SavingInvestAccountsData> { Success = true, Data = new SavingInvestAccountsData { Accounts = accounts } });
                }
            });

            app.MapPost("/udb/pfm/search-pfm-transactions", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<PfmTransactionsSearchRequest>(context.Request) ?? new PfmTransactionsSearchRequest();
                var ids = request.Filters?.OrderedReferenceAccountIds ?? new List<long>();
                lock (state.Sync)
                {
                    var found = user.Transactions.Where(t => ids.Contains(t.AccountId)).OrderByDescending(t => t.Date).ToList();
                    var rows = (request.RowNum > 0 ? found.Take(request.RowNum) : found).Select(t => new PfmTransaction
                    {
                        TransactionId = t.Id,
                        Amount = t.Amount,
                        OriginalDescription = t.Description,
                        PrettyMerchantName = t.Description,
                        Category = t.Category,
                        Date = t.Date,
                        AccountName = user.Accounts.FirstOrDefault(a => a.Id == t.AccountId)?.Name
                    }).ToList();
                    return Json(new PfmTransactionsResponse { Transactions = rows, Count = found.Count });
                }
            });
        }
    }
}
