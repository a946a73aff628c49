/*
 * Declares what the plan's net worth screens read: bank, investment, borrow and credit card
 * accounts, the PFM categories and transactions, and the net worth history. Members that return a
 * Func<Task<...>> hand back a deferred fetch, so nothing is requested until the caller invokes the
 * delegate. GetTransactionsAsync takes a net worth response and a categories response as inputs,
 * so a caller obtains those before asking for transactions.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IPlanNetWorthApiHandler
    {
        Task<BankAccountsResponse> GetCheckingAndSavingsAccountsAsync(CancellationToken cancellationToken);
        Task<InvestmentAccountsResponse> GetInvestmentsAccountsAsync(CancellationToken cancellationToken);
        Task<BorrowAccountResponse> GetBorrowAccountsAsync(CancellationToken cancellationToken);
        /// <summary>
        /// Credit cards come back in the same BorrowAccountResponse type as borrow accounts, so
        /// both can be handled by the same code.
        /// </summary>
        Task<BorrowAccountResponse> GetCreditCardsAccountsAsync(CancellationToken cancellationToken);
        /// <summary>
        /// The answer pairs the transactions with a list of strings. The token sits before the
        /// interval because the interval is optional and optional parameters must come last.
        /// </summary>
        Task<(PfmTransactionsResponse, List<string>)> GetTransactionsAsync(PlanNetWorthResponse planNetWorthResponse, PfmCategoriesResponse categoriesResponse, CancellationToken cancellationToken, NetworthInterval networthInterval = NetworthInterval.CURRENT_MONTH);
        Task<PfmCategoriesResponse> GetCategoriesAsync(CancellationToken cancellationToken);
        /// <summary>
        /// Calling this builds the delegate without fetching; the interval defaults to the current
        /// month.
        /// </summary>
        System.Func<Task<PlanNetWorthResponse>> GetPlanNetWorthDataAsync(CancellationToken cancellationToken, NetworthInterval networthInterval = NetworthInterval.CURRENT_MONTH);
        /// <summary>The net worth's history for the filters, or the user's whole.</summary>
        Task<PfmNetworthResponse> GetPlanNetworth(PfmNetworthFilters filters);
        /// <summary>
        /// Unlike the filter overload, this one takes a token and no filters.
        /// </summary>
        Task<PfmNetworthResponse> GetPlanNetworth(CancellationToken cancellationToken);
        /// <summary>The borrow accounts: all included, the existing and the potential, and each side's group.</summary>
        Task<(List<BorrowAccount> includedBorrowAccounts, List<BorrowAccount> existingBorrowAccounts, List<BorrowAccount> potentialBorrowAccounts, BorrowAccountResponse allExistingBorrowingAccounts, BorrowAccountResponse allPotentialBorrowAccounts)> GetBorrowAccounts(CancellationToken cancellationToken);
    }
}
