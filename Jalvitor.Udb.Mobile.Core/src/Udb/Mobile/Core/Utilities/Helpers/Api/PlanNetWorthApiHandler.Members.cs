/*
 * Answers the net worth handler's interface calls by forwarding to its own reads. Loan accounts
 * are merged from two concurrent reads. The transactions read turns a NetworthInterval into a date
 * range, fetches the PFM transactions in it, and returns them with their distinct categories.
 * GetPlanNetWorthDataAsync defers its read in a Func until invoked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The net worth handler's interface members over its own reads, and the period's PFM
    /// transactions its summary lists.
    /// </summary>
    public sealed partial class PlanNetWorthApiHandler
    {
        public Task<BankAccountsResponse> GetCheckingAndSavingsAccountsAsync(CancellationToken cancellationToken) => GetCheckingAccountsAsync(cancellationToken);

        public Task<InvestmentAccountsResponse> GetInvestmentsAccountsAsync(CancellationToken cancellationToken) => GetInvestmentAccounts(cancellationToken);

        /// <summary>The loans: mortgages and secured loans together.</summary>
        public async Task<BorrowAccountResponse> GetBorrowAccountsAsync(CancellationToken cancellationToken)
        {
            // Both reads start together; WhenAll waits for both and faults if either one throws.
            // Null responses and null lists are skipped, and mortgage entries come before secured
            // loan entries.
            var loans = await Task.WhenAll(GetMortgageAccountsAsync(cancellationToken), GetSecuredLoanAccounts(cancellationToken)).ConfigureAwait(false);
            return new BorrowAccountResponse
            {
                Internal = loans.Where(response => response?.Internal != null).SelectMany(response => response.Internal).ToList(),
                Accounts = loans.Where(response => response?.Accounts != null).SelectMany(response => response.Accounts).ToList()
            };
        }

        public Task<BorrowAccountResponse> GetCreditCardsAccountsAsync(CancellationToken cancellationToken) => GetCreditLineAccounts(cancellationToken);

        /// <summary>
        /// Only the interval and the token reach the transactions read.
        /// </summary>
        public Task<(PfmTransactionsResponse, List<string>)> GetTransactionsAsync(PlanNetWorthResponse planNetWorthResponse, PfmCategoriesResponse categoriesResponse, CancellationToken cancellationToken, NetworthInterval networthInterval = NetworthInterval.CURRENT_MONTH)
            => GetTransactionsByIdpUserAsync(networthInterval, cancellationToken);

        /// <summary>
        /// Each invocation of the returned delegate runs a new net worth read for the captured
        /// interval and token.
        /// </summary>
        public Func<Task<PlanNetWorthResponse>> GetPlanNetWorthDataAsync(CancellationToken cancellationToken, NetworthInterval networthInterval = NetworthInterval.CURRENT_MONTH)
            => () => GetPlanNetWorth(networthInterval, cancellationToken);

        /// <summary>
        /// The signed-in user's PFM transactions of the period (from its first day to today), and
        /// the categories they fall in.
        /// </summary>
        private async Task<(PfmTransactionsResponse, List<string>)> GetTransactionsByIdpUserAsync(NetworthInterval networthInterval, CancellationToken cancellationToken)
        {
            var today = DateTime.Today;
            // AddMonths and AddYears clamp to the target month's last day. Any interval not
            // listed, CURRENT_MONTH included, starts on the first of the current month, so on the
            // 20th the range covers days 1 to 20.
            var from = networthInterval switch
            {
                NetworthInterval.Today or NetworthInterval.Daily => today,
                NetworthInterval.Weekly => today.AddDays(-7),
                NetworthInterval.ThirtyDays => today.AddDays(-30),
                NetworthInterval.ThreeMonth => today.AddMonths(-3),
                NetworthInterval.LAST_SIX_MONTHS => today.AddMonths(-6),
                NetworthInterval.Yearly => today.AddYears(-1),
                _ => new DateTime(today.Year, today.Month, 1)
            };
            // The end is the last tick of today, so transactions at any time today are included.
            // Today and Daily therefore cover exactly one day.
            var transactions = await _udbPfmService.GetTransactions(new PfmTransactionsFilters { StartDate = from, EndDate = today.AddDays(1).AddTicks(-1) }, cancellationToken).ConfigureAwait(false);
            // Null categories are dropped and duplicates removed in first-seen order. A null
            // response gives an empty category list, while the tuple's first part stays null.
            var categories = (transactions?.Transactions ?? Enumerable.Empty<PfmTransaction>()).Select(transaction => transaction.Category).Where(category => category != null).Distinct().ToList();
            return (transactions, categories);
        }
    }
}
