namespace Jalvitor.Udb.Models.Transactions
{
    using System;
    using Jalvitor.Udb.Models.Accounts;

    /// <summary>
    /// A bank transaction
    /// </summary>
    public sealed class BankTransaction
    {
        /// <summary>
        /// An account number
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// An account id
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// A category
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// A type of transaction
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// If this is a pending transaction
        /// </summary>
        public bool IsPending { get; set; }

        /// <summary>
        /// Transaction Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Amount
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// It's own balance
        /// </summary>
        public decimal Balance { get; set; }

        /// <summary>
        /// Pending Status
        /// </summary>
        public string PendingStatus { get; set; }

        /// <summary>
        /// Transaction posting date
        /// </summary>
        public DateTime PostingDate { get; set; }

        /// <summary>
        /// A transaction Id
        /// </summary>
        public long TransactionId { get; set; }

        /// <summary>
        /// A transactions code
        /// </summary>
        public string TransactionCode { get; set; }
        
        /// <summary>
        /// A batch number
        /// </summary>
        public int BatchNumber { get; set; }
    }
}
