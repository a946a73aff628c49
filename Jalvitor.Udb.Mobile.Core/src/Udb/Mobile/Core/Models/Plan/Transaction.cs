using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// A transaction as the category selection moves it: its id, account, date, description and amount. The
    /// selection is handed a category's transaction row (TransactionDetail) or a transaction's navigation
    /// parameters (its PFM transaction, whose id and account it does not expose).
    /// </summary>
    public sealed class Transaction
    {
        public int? Id { get; set; }
        public long? AccountId { get; set; }
        public DateTime TransactionDate { get; set; }
        public string Description { get; set; }
        public decimal? Amount { get; set; }

        public static implicit operator Transaction(TransactionDetail detail) => detail == null ? null : new Transaction
        {
            Id = detail.Id,
            AccountId = detail.AccountId,
            TransactionDate = detail.TransactionDate,
            Description = detail.Description,
            Amount = detail.Amount
        };

        public static implicit operator Transaction(TransactionNavigationParameters parameters) => parameters?.Transaction == null ? null : new Transaction
        {
            TransactionDate = parameters.Transaction.Date,
            Description = parameters.Transaction.OriginalDescription,
            Amount = parameters.Transaction.Amount
        };
    }
}
