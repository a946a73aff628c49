namespace Jalvitor.Udb.Models.Transactions
{
    using System.Collections.Generic;
    using Profile;

    /// <summary>
    /// A request for transaction disputes
    /// </summary>
    public sealed class DisputeTransactionsRequest
    {
        /// <summary>
        /// An account identifier
        /// </summary>
        public long AccountId { get; set; }

        /// <summary>
        /// Transactions to dispute values
        /// </summary>
        public IEnumerable<long> TransactionsToDispute { get; set; }

        /// <summary>
        /// Lost debit card values
        /// </summary>
        public IEnumerable<string> LostDebitCards { get; set; }

        /// <summary>
        /// A dispute reason if one was giver none otherwise
        /// </summary>
        public string DisputeReason { get; set; }

        /// <summary>
        /// An updated user address
        /// </summary>
        public Address DeliveryAddress { get; set; }

        /// <summary>
        /// Whether or not request was for expedited delivery.
        /// </summary>
        public bool DeliverySpeed { get; set; }
    }
}
