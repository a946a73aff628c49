// Stands in for the bank's back end: the plan and home tiles' reads. The loan payments still due
// (UdbAccountService.GetLoansForPaymentsDueTile, the home's loan payments tile) are the user's
// loans (seed.json "loans"), each at its next due day with the amount due (none once it is paid off). The spending
// (UdbPfmService.GetPfmSpendingTransactionsAsync, the plan's spending) is the user's money out of the
// accounts asked for (all when none is named) over the dates asked for, of the categories asked for (by
// their ids; all when none is named), each by its seed category (its id and name), and the money out by
// category (TransactionData: each category's split, the sum spent in it);
// the net worth's transactions (UdbPfmService.GetTransactions) are the user's over the dates, of the accounts
// named by number (AccountIds: the borrowing page's loans, whose are the payments made to them; all when none is named).
// The saving and investing tile's accounts (AccountAggregator/Aggregations, ManagedPortfolio) are the
// user's savings, brokerage and advisor firms' accounts, and the managed portfolios the seed keeps (none).
using System;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class PlanRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/api/GetLoansForPaymentsDueTile", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    return Json(user.Loans.Select(loan => new PaymentsDue
                    {
                        DueDate = loan.NextDueDate,
                        LoanNickname = loan.Name,
                        TotalAmountDue = loan.AmountDue,
                        AccountUri = loan.AccountNumber
                    }).ToList());
                }
            });

            app.MapPost("/udb/pfm/get-pfm-transactions", async (HttpContext context) =>
            {
                var user = User(context, state);
                var filters = await Body<PfmTransactionsFilters>(context.Request) ?? new PfmTransactionsFilters();
                lock (state.Sync)
                {
                    if (filters.Items != null)
                        return Json(BorrowingRoutes.Transactions(user, filters));
                    // The accounts asked for by number (all when none is named); a loan's are the payments made to it.
                    var named = filters.AccountIds ?? new System.Collections.Generic.List<string>();
                    var transactions = user.Transactions
                        .Where(t => named.Count == 0 || user.Accounts.Any(a => a.Id == t.AccountId && named.Contains(a.AccountNumber))
                            || user.Loans.Any(l => named.Contains(l.AccountNumber) && t.Category == BorrowingRoutes.LoanPaymentCategory && t.Description.EndsWith(l.Name, StringComparison.Ordinal)))
                        .Where(t => (filters.StartDate == null || t.Date >= filters.StartDate) && (filters.EndDate == null || t.Date <= filters.EndDate))
                        .OrderByDescending(t => t.Date)
                        .Select(t => new PfmTransaction
                        {
                            TransactionId = t.Id,
                            Amount = t.Amount,
                            OriginalDescription = t.Description,
                            Category = t.Category,
                            Date = t.Date,
                            IsIncome = t.Amount > 0,
                            AccountName = user.Accounts.FirstOrDefault(a => a.Id == t.AccountId)?.Name
                        }).ToList();
                    return Json(new PfmTransactionsResponse { Transactions = transactions, Count = transactions.Count });
                }
            });

            app.MapPost("/udb/pfm/get-pfm-spending-transactions", async (HttpContext context) =>
            {
                var user = User(context, state);
                var filters = (await Body<PfmSpendingTransactionsFilters>(context.Request))?.Filters ?? new PfmSpendingFilterModel();
                lock (state.Sync)
                {
                    var accounts = user.Accounts.Where(a => filters.AccountIds == null || filters.AccountIds.Count == 0 || filters.AccountIds.Contains(a.AccountNumber)).ToList();
                    int CategoryId(string name) => state.Categories.FirstOrDefault(c => c.Name == name)?.Id ?? 0;
                    var spent = user.Transactions
                        .Where(t => t.Amount < 0 && accounts.Any(a => a.Id == t.AccountId))
                        .Where(t => filters.Categories == null || filters.Categories.Count == 0 || filters.Categories.Contains(CategoryId(t.Category)))
                        .Where(t => filters.Date == null || (t.Date >= filters.Date.Start && t.Date <= filters.Date.End))
                        .OrderByDescending(t => t.Date)
                        .ToList();
                    return Json(new PfmSpendingTransactionsResponse
                    {
                        Total = new PfmAmount { Amount = spent.Sum(t => t.Amount) },
                        ReferenceAccounts = accounts.Select(a => new PfmReferenceAccount { Id = a.Id, DisplayName = a.Name }).ToList(),
                        Transactions = spent.Select(t => new PfmSpendingTransaction
                        {
                            PfmCategory = new PfmCategory { PfmCategoryId = CategoryId(t.Category), Name = t.Category, IsIncome = false },
                            Amount = new PfmAmount { Amount = t.Amount },
                            Description = t.Description,
                            Date = t.Date
                        }).ToList(),
                        TransactionData = spent.GroupBy(t => t.Category).Select(g => new PfmSpendingCategoryData
                        {
                            Name = g.Key,
                            Code = g.Key,
                            Category = g.Key,
                            CategorySplit = new System.Collections.Generic.List<CategorySplit>
                            {
                                new CategorySplit { Amount = new PfmAmount { Amount = -g.Sum(t => t.Amount) }, Category = new PfmCategory { Name = g.Key, Code = g.Key } }
                            }
                        }).ToList()
                    });
                }
            });
        

            // The saving and investing tile's accounts (IPlanSavingAndInvestingApiHandler.Get,
            // SavingsAndInvestUberTileViewModel): the user's savings (money market and certificates by
            // their product, the app's AccountType names) and brokerage accounts, and the advisor firms' (RIA) accounts, each with
            // its group, type and available balance; checking accounts are not saving or investing.
            app.MapGet("/AccountAggregator/Aggregations/{userId}", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var savings = user.Accounts.Where(a => a.ProductType != "Checking").Select(a =>
                    {
                        var type = a.ProductType switch
                        {
                            "MoneyMarket" => Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AccountProductType.Money_Market,
                            "ShareCertificate" => Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AccountProductType.CD,
                            _ => Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AccountProductType.Savings
                        };
                        return new Jalvitor.Udb.Mobile.Core.Models.SavingInvestAccountInfo
                        {
                            UdbAccountId = a.Id,
                            AccountNumber = a.AccountNumber,
                            AccountName = a.Name,
                            AccountProductGroup = type == Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AccountProductType.CD ? type : Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AccountProductType.Savings,
                            AccountType = type,
                            AccountProductType = type,
                            AvailableBalance = a.Balance
                        };
                    });
                    var investments = user.Brokerage.Select(b => new Jalvitor.Udb.Mobile.Core.Models.SavingInvestAccountInfo
                    {
                        UdbAccountId = b.Id,
                        AccountNumber = b.AccountNumber,
                        AccountName = b.Name,
                        AccountProductGroup = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AccountProductType.Investment,
                        AccountType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AccountProductType.Investment,
                        AccountProductType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AccountProductType.Investment,
                        AvailableBalance = b.Balance
                    });
                    return Json(new Jalvitor.Udb.Mobile.Core.Models.SavingInvestAccountResponse
                    {
                        Accounts = savings.Concat(investments).ToList(),
                        RIAAccounts = user.RiaAccounts.Select(r => new Jalvitor.Udb.Mobile.Core.Models.SavingInvestAccountInfo
                        {
                            UdbAccountId = r.Id,
                            AccountNumber = r.AccountNumber,
                            AccountName = r.AccountDisplayName,
                            AccountProductGroup = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AccountProductType.Investment,
                            AccountType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AccountProductType.RIA,
                            AccountProductType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AccountProductType.RIA,
                            AvailableBalance = r.AccountBalance
                        }).ToList()
                    });
                }
            });

            // The user's managed portfolios: the seed keeps none for any user, so the list is empty.
            app.MapGet("/AccountAggregator/ManagedPortfolio", (HttpContext context) =>
            {
                User(context, state);
                return Json(new System.Collections.Generic.List<Jalvitor.Udb.Models.Accounts.ManagedPortfolioAccount>());
            });
        }
    }
}
