using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IHomeApiHandler : IAccountApiHandler
    {
        /// <summary>
        /// The fetch delegates return responses that the balance and net-worth members below take
        /// as input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<BankAccountsResponse>> GetBankAccountsDataAsync(CancellationToken cancellationToken = default);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<BorrowAccountResponse>> GetBorrowAccountDataAsync(CancellationToken cancellationToken = default);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<InvestAccountResponse>> GetInvestAccountDataAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// Takes the bank, invest, borrow and credit-card results as arguments, so those fetches
        /// must finish before this request is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<PfmNetworthResponse>> GetPfmNetworthDataAsync(BankAccountsResponse checkingAndSavingsResponse, InvestAccountResponse investAccountResponse, BorrowAccountResponse borrowAccountResponse, IEnumerable<BorrowAccount> creditCardAccountsResponse, CancellationToken cancellationToken);
        /// <summary>
        /// Returns no value, so any effect of the flag is not visible in this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task CheckIfExcludeLoansCardsNetworthFlagIsOnAsync();
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<Models.Plan.PlanNetWorthResponse>> GetPlanNetWorthDataAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// A null filteredAccountNumbers is the default when no account filter is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        decimal GetLiabilitiesBalance(IEnumerable<BorrowAccount> creditCardAccounts, BorrowAccountResponse borrowAccounts, List<string> filteredAccountNumbers = null);
        /// <summary>
        /// Also takes an optional filter, defaulting to null, in the same way as
        /// GetLiabilitiesBalance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        decimal GetAssetBalance(BankAccountsResponse bankAccounts, InvestAccountResponse invesmentAccounts, List<string> filteredAccountNumbers = null);
        /// <summary>
        /// Credit-card accounts are passed separately from the borrow response.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        decimal GetBorrowingAccountBalance(BorrowAccountResponse borrowAccountsResponse, IEnumerable<BorrowAccount> creditAccountsCardResponse);
        [MethodImpl(MethodImplOptions.NoInlining)]
        decimal GetInvestAccountBalance(InvestAccountResponse investAccountResponse);
    }
}
