using System;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// Request to move a transaction to another category.
    /// </summary>
    public sealed class RecategorizeTransactionRequest
    {
        [Newtonsoft.Json.JsonProperty]
        public long TransactionId { set; private get; }
        public Guid Id { set; private get; }
        public string TransactionDesc { set; private get; }
        /// <summary>
        /// When true, the request is meant to cover other transactions as well as this one.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public bool MatchingTransactions { set; private get; }
        public string OlbCategory { set; private get; }
        /// <summary>
        /// The old category is carried next to the new one in the same request.
        /// </summary>
        public string PreviousOlbCategory { set; private get; }

        /// <summary>The category chosen (the category selector's request), a new category's name, and the transaction's merchant.</summary>
        public Jalvitor.Udb.Mobile.Core.Models.Transaction.TransactionCategory Category { get; set; }
        public string NewCategoryName { get; set; }
        public bool HasFeedbackData { get; set; }
        public string Merchant { get; set; }

        /// <summary>The transaction as the category selection names it (its account, date, description and amount) and the category chosen (SubCategoryId), of a bank account (FiAccountType 1).</summary>
        public string AccountId { get; set; }
        public string Date { get; set; }
        public string Description { get; set; }
        public int SubCategoryId { get; set; }
        public int FiAccountType { get; set; }
        public decimal? TransactionAmount { get; set; }
    }
}
