// Stands in for the bank's back end: the borrowing tab's reads (PlanBorrowingApiHandler, 022).
// The user's borrow accounts (UdbAccountService.GetBorrowAccounts, api/GetBorrowAccountsSecuredAllAsync)
// are the loans of the all-accounts answer (LoanRoutes.BorrowAccounts; the seed holds no loan kept
// elsewhere, so includeExternal adds none). The PFM transactions asked by account (PfmTransactionsFilters.Items, posted to
// udb/pfm/get-pfm-transactions, PlanRoutes) are the user's transactions of the accounts named
// (their full numbers, comma-joined; all when none is named, none for an empty name) since the
// start asked: posted ones (payment status In or All; the stand-in keeps no pending ones), an
// expense money out and a refund one of category "Refund", a payment one whose category ends in
// "Payment" (a loan payment, LoanRoutes.Pay), with the user's names. The net worth's history
// (PfmNetworthResponse.History, udb/pfm/get-pfm-networth, UdbRoutes) is each date from the start
// asked (else 24 months back) to today, by the interval asked (days, weeks, else months), with each
// loan's balance then (of the loans asked by full number, else all): its principal now plus the
// loan payments posted after the date.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class BorrowingRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/api/GetBorrowAccountsSecuredAllAsync", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                    return Json(LoanRoutes.BorrowAccounts(user));
            });
        }

        internal const string LoanPaymentCategory = "Loan Payment";

        private static string Digits(string number) => new string((number ?? string.Empty).Where(char.IsDigit).ToArray());

        public static PfmTransactionsResponse Transactions(UserRecord user, PfmTransactionsFilters filters)
        {
            var numbers = user.Accounts.Select(a => (a.Id, a.AccountNumber)).Concat(user.Loans.Select(l => (l.Id, l.AccountNumber))).ToDictionary(a => a.Id, a => a.AccountNumber);
            var found = new List<PfmTransaction>();
            foreach (var item in filters.Items)
            {
                if (item.PaymentStatus == PaymentStatus.Pending)
                    continue;
                var named = item.AccountId?.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(Digits).ToHashSet();
                found.AddRange(user.Transactions
                    .Where(t => numbers.ContainsKey(t.AccountId) && (named == null || named.Contains(Digits(numbers[t.AccountId]))))
                    .Where(t => filters.StartDate == null || t.Date >= filters.StartDate)
                    .Select(t => Transaction(user, t, numbers[t.AccountId]))
                    .Where(t => filters.TransactionCategories == null || filters.TransactionCategories.Contains(t.CategoryCode)));
            }
            var transactions = found.OrderByDescending(t => t.Date).ToArray();
            return new PfmTransactionsResponse
            {
                Transactions = transactions,
                Count = transactions.Length,
                Limits = transactions.Length,
                Pagination = 1,
                PostedTransactions = new PostedTransactions { In = transactions, Pending = Array.Empty<PfmTransaction>() },
                FirstDate = transactions.Length > 0 ? transactions.Min(t => t.Date) : null
            };
        }

        private static PfmTransaction Transaction(UserRecord user, TransactionRecord t, string accountNumber)
        {
            var amount = t.Amount.ToString("0.00", CultureInfo.InvariantCulture);
            return new PfmTransaction
            {
                TransactionId = t.Id,
                Amount = t.Amount,
                OriginalDescription = t.Description,
                Category = t.Category,
                Date = t.Date,
                IsIncome = t.Amount > 0,
                AccountId = long.TryParse(Digits(accountNumber), out var full) ? full : 0,
                AccountNumber = accountNumber,
                AccountName = user.Accounts.FirstOrDefault(a => a.Id == t.AccountId)?.Name,
                IsPayment = (t.Category ?? string.Empty).EndsWith("Payment", StringComparison.OrdinalIgnoreCase),
                CategoryCode = t.Amount < 0 ? PfmTransactionCategory.Expense
                    : string.Equals(t.Category, "Refund", StringComparison.OrdinalIgnoreCase) ? PfmTransactionCategory.Refund : PfmTransactionCategory.None,
                TransactionAmount = new PfmTransactionAmount { TransactionAmt = amount, AdjTransactionAmt = amount },
                FirstName = user.FirstName,
                LastName = user.LastName,
                FullName = $"{user.FirstName} {user.LastName}".Trim()
            };
        }

        public static PfmNetworth[] History(UserRecord user, PfmNetworthFilters filters)
        {
            var asked = filters.FullAccountNumbers?.Select(n => n.ToString(CultureInfo.InvariantCulture)).ToHashSet();
            var loans = user.Loans.Where(l => asked == null || asked.Count == 0 || asked.Contains(Digits(l.AccountNumber))).ToList();
            var payments = user.Transactions.Where(t => t.Category == LoanPaymentCategory).ToList();
            var points = new List<PfmNetworth>();
            for (var date = (filters.FromDate ?? DateTime.Today.AddMonths(-24)).Date; date <= DateTime.Today; date = Next(date, filters.Interval))
            {
                var day = date;
                points.Add(new PfmNetworth
                {
                    Date = day,
                    Liabilities = new Liabilities
                    {
                        Borrowings = new LiabilityAccounts
                        {
                            Accounts = loans.Select(l =>
                            {
                                var balance = l.PrincipalBalance - payments.Where(p => p.Date.Date > day && p.Description.EndsWith(l.Name, StringComparison.Ordinal)).Sum(p => p.Amount);
                                return new LiabilityBorrowAccount { AccountBalance = balance, AvailableBalance = balance, FullAccountNumber = l.AccountNumber };
                            }).ToArray()
                        }
                    }
                });
            }
            return points.ToArray();
        }

        private static DateTime Next(DateTime date, NetworthInterval interval) => interval switch
        {
            NetworthInterval.Daily or NetworthInterval.Today => date.AddDays(1),
            NetworthInterval.Weekly => date.AddDays(7),
            _ => date.AddMonths(1)
        };
    }
}
