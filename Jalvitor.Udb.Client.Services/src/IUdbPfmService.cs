using Jalvitor.Udb.Models.AccountAggregation.PFM;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Personal finance summary contract. Every call except GetNetworthProfile takes a filter
    /// object that controls what goes into the result. GetNetworth, GetBorrowNetworth and
    /// GetHistoricalBalance share PfmNetworthFilters, so a single filter instance can drive all
    /// three views. Their summaries pair GetHistoricalBalance with GetNetworth to show change over
    /// a period. GetTransactions and GetSpendingTransactions use separate filter types, so one
    /// filter cannot be passed to both. The parameter is spelled Filters, with a capital letter.
    /// That spelling is what named-argument callers write, so renaming it breaks them. The token
    /// lets a presentation client stop waiting when the user leaves.
    /// </summary>
    public interface IUdbPfmService
    {
        /// <summary>The service's list of a kind read by its filters (UdbServiceBase.GetRepository).</summary>
        UdbRepository<TResponse, TFilters> GetRepository<TResponse, TFilters>(TFilters filters);

        /// <summary>
        /// Returns a summary of the customers total historical balance. Use this with the IUdbNetworthService.GetNetworth
        /// to see how their networth changes over a given time period.
        /// </summary>
        /// <param name="Filters">Set the filter properties to determine what is included in the total historical balance</param>
        /// <param name="cancellationToken">Use a cancellation token from an active cancellation token source to allow users to close presentation 
        /// clients without waiting for this service to respond</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<PfmHistoricalBalanceResponse> GetHistoricalBalance(PfmNetworthFilters Filters, CancellationToken cancellationToken);

        /// <summary>
        /// Returns a summary of the customer's total networth (assets plus liabilities)
        /// </summary>
        /// <param name="Filters">Set the filter properties to determine what is included in the total historical balance</param>
        /// <param name="cancellationToken">Use a cancellation token from an active cancellation token source to allow users to close presentation 
        /// clients without waiting for this service to respond</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<PfmNetworthResponse> GetNetworth(PfmNetworthFilters Filters, CancellationToken cancellationToken);

        /// <summary>The spending transactions the filters pick, with their total and categories.</summary>
        Task<PfmSpendingTransactionsResponse> GetPfmSpendingTransactionsAsync(PfmSpendingTransactionsFilters Filters, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a summary of the customer's borrowing networth (includes positive balance from credit cards)
        /// </summary>
        /// <param name="Filters">Set the filter properties to determine what is included in the total historical balance</param>
        /// <param name="cancellationToken">Use a cancellation token from an active cancellation token source to allow users to close presentation 
        /// clients without waiting for this service to respond</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<PfmNetworthResponse> GetBorrowNetworth(PfmNetworthFilters Filters, CancellationToken cancellationToken);

        /// <summary>
        /// Returns net worth and liquid net worth of components like cash, debt, etc combined and split out by account.
        /// </summary>    
        /// <param name="cancellationToken">Use a cancellation token from an active cancellation token source to allow users to close presentation 
        /// clients without waiting for this service to respond</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<PfmNetworthProfileResponse> GetNetworthProfile(CancellationToken cancellationToken);

        /// <summary>
        /// Returns a list of the customer's transactions with optional filters
        /// </summary>
        /// <param name="Filters">Set the filter properties to determine what is included in the result</param>
        /// <param name="cancellationToken">Use a cancellation token from an active cancellation token source to allow users to close presentation 
        /// clients without waiting for this service to respond</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<PfmTransactionsResponse> GetTransactions(PfmTransactionsFilters Filters, CancellationToken cancellationToken);

        /// <summary>The first rows of the transactions of the request's accounts, newest first; a refused search answers its failure.</summary>
        Task<Jalvitor.Udb.Mobile.Core.Models.StandardApiResponse<PfmTransactionsResponse>> GetTransactionsAsync(PfmTransactionsSearchRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a list of a customers spending transactions with optional filters
        /// </summary>
        /// <param name="Filters">Set the filter properties to determine what is included in the result</param>
        /// <param name="cancellationToken">Use a cancellation token from an active cancellation token source to allow users to close presentation 
        /// clients without waiting for this service to respond</param>
        /// <returns></returns>   
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<PfmSpendingTransactionsResponse> GetSpendingTransactions(PfmSpendingTransactionsFilters Filters, CancellationToken cancellationToken);
        /// <summary>
        /// The transactions of the filters' accounts (GetTransactions).
        /// </summary>
        Task<PfmTransactionsResponse> GetIndividualTransactionsAsync(PfmTransactionsFilters filters, CancellationToken cancellationToken) => GetTransactions(filters, cancellationToken);
    }
}
