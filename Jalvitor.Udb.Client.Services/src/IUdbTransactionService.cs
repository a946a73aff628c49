using Jalvitor.Udb.Models.Transactions;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Account transaction contract. GetTransactions, GetAggregatedAccountsTransactions and
    /// GetTransactionDetails each use a different request and result type.
    /// GetAggregatedAccountsTransactions limits its range to the TransactionsDays enum, and its
    /// summary gives 90 days as the minimum. It returns a List, so callers may add to or reorder
    /// the result.
    /// </summary>
    public interface IUdbTransactionService
    {
        /// <summary>
        /// Gets the list of the user's transaction
        /// </summary>
        /// <param name="transactionRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TransactionResponse> GetTransactions(TransactionRequest transactionRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves the aggregated account transactions
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rangeDays">Enum of number of days (90 Days minimum)</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<AggregatedTransaction>> GetAggregatedAccountsTransactions(int accountId, Udb.Models.Enums.TransactionsDays rangeDays,
            CancellationToken cancellationToken);

        /// <summary>
        /// Get the transaction details 
        /// </summary>
        /// <param name="udbTransactionRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>       
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbTransactionsResponse> GetTransactionDetails(UdbTransactionRequest udbTransactionRequest,
            CancellationToken cancellationToken);
    }
}
