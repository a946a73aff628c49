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

        /// <summary>The dispute's details as the dispute screens show and send them: the transaction's type,
        /// the reason (the dispute reason), who files it and the account's numbers.</summary>
        public string TransactionType { get; set; }
        /// <summary>The dispute's type, by its id (the report-lost screen's fraud reasons).</summary>
        public int DisputeTransactionTypesId { get; set; }
        [Newtonsoft.Json.JsonIgnore] public string ReasonForPermanentDispute { get => DisputeReason; set => DisputeReason = value; }
        public string Username { get; set; }
        public string Email { get; set; }
        public string ClientNumber { get; set; }
        public string AccountNumber { get; set; }
        public bool IsPermanentDispute { get; set; }
    }
}
