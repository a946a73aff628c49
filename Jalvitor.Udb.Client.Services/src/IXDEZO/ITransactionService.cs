/*
 * Declares the asynchronous contract for account transaction work: reading transactions,
 * activities and scheduled transfers for an account number, and creating or cancelling
 * transactions through request and response models. Each member takes a CancellationToken and
 * returns a Task, so callers await results and can abort them. Two pairs of members have matching
 * parameters under different names, and an implementer must supply every one of them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    public interface ITransactionService
    {
        /// <summary>
        /// The dates and limit default to null, so a call with only the account number and token
        /// binds to this overload rather than to the five-argument one below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Transactions>> GetTransactions(
            string accountNumber,
            CancellationToken cancellationToken,
            DateTime? startDate = null,
            DateTime? endDate = null,
            int? limit = null);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Activities>> GetActivities(string accountNumber, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<CreateTransactionResponse> CreateTransaction(CreateTransactionRequest request, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<System.Collections.Generic.IEnumerable<ScheduledTransfers>> GetScheduledTransfers(string accountNumber, CancellationToken cancellationToken);

        /// <summary>
        /// Cancel transactions
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<CancelTransactionResponse> CancelTransactions(CancelTransactionRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// The transactions query and the cancel as TransactionService names them
        /// (GetTransactions and CancelTransactions above forward here).
        /// </summary>
        Task<IEnumerable<Transactions>> GetTransactions(string accountNumber, DateTime? startDate, DateTime? endDate, int? limit, CancellationToken cancellationToken);

        /// <summary>
        /// Same parameters and result type as CancelTransactions, differing only by the singular
        /// name.
        /// </summary>
        Task<CancelTransactionResponse> CancelTransaction(CancelTransactionRequest request, CancellationToken cancellationToken);
    }
}
