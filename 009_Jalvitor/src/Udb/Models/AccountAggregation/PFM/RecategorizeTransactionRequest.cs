using System;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// Request to move a transaction to another category.
    /// </summary>
    public sealed class RecategorizeTransactionRequest
    {
        public long TransactionId { set; private get; }
        public Guid Id { set; private get; }
        public string TransactionDesc { set; private get; }
        /// <summary>
        /// When true, the request is meant to cover other transactions as well as this one.
        /// </summary>
        public bool MatchingTransactions { set; private get; }
        public string OlbCategory { set; private get; }
        /// <summary>
        /// The old category is carried next to the new one in the same request.
        /// </summary>
        public string PreviousOlbCategory { set; private get; }
    }
}
