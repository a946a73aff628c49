/*
 * Exposes the server's transaction endpoints under the "udb/" prefix. A GET fetches aggregated
 * transactions for an account and a day range, and two POSTs query transactions and perform one,
 * all through the UdbServiceBase helpers. The three methods with required tokens delegate to these
 * and pass the token on.
 */
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Transactions;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbTransactionService : UdbServiceBase, IUdbTransactionService
    {
        public UdbTransactionService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Unlike the remote-deposit service, paths here are relative to "udb/" rather than an
        /// "api/" prefix.
        /// </summary>
        private const string BaseAuth = "udb/";

        /// <summary>
        ///     Returns a list of transactions for the account in the given range
        /// </summary>
        public async Task<List<AggregatedTransaction>> GetTransactionsAsync(int accountId, TransactionsDays rangeDays, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The account id and enum are joined into the path by string concatenation. The enum
            // contributes its member name, not its number, so account 42 gives
            // "udb/transactions/42/" plus that name. An undefined enum value falls back to its
            // number, and a negative id keeps its minus sign.
            return await GetAsync<List<AggregatedTransaction>>(BaseAuth + "transactions/" + accountId + "/" + rangeDays, cancellationToken);
        }

        /// <summary>
        ///     Get transactions by account for a given state and date range
        /// </summary>
        public async Task<UdbTransactionsResponse> QueryAsync(UdbTransactionRequest udbTransactionRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The filters travel in the POST body rather than the URL. This path has no trailing
            // slash, while "transaction/" below has one.
            return await PostAsync<UdbTransactionsResponse, UdbTransactionRequest>(BaseAuth + "transactionsquery", udbTransactionRequest, cancellationToken);
        }

        /// <summary>
        ///     Perform a transaction
        /// </summary>
        public async Task<TransactionResponse> PerformTransactionAsync(TransactionRequest transactionRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await PostAsync<TransactionResponse, TransactionRequest>(BaseAuth + "transaction/", transactionRequest, cancellationToken);
        }
    

        /// <summary>
        /// Passes the id, range and token through unchanged, so the URL is the one
        /// GetTransactionsAsync builds.
        /// </summary>
        public Task<List<AggregatedTransaction>> GetAggregatedAccountsTransactions(int accountId, Udb.Models.Enums.TransactionsDays rangeDays, CancellationToken cancellationToken)
        {
            return GetTransactionsAsync(accountId, rangeDays, cancellationToken);
        }

        public Task<UdbTransactionsResponse> GetTransactionDetails(UdbTransactionRequest udbTransactionRequest, CancellationToken cancellationToken)
        {
            return QueryAsync(udbTransactionRequest, cancellationToken);
        }

        /// <summary>
        /// Posts the request to "udb/transaction/" through PerformTransactionAsync and returns its
        /// TransactionResponse unchanged.
        /// </summary>
        public Task<TransactionResponse> GetTransactions(TransactionRequest transactionRequest, CancellationToken cancellationToken)
        {
            return PerformTransactionAsync(transactionRequest, cancellationToken);
        }
    }
}
