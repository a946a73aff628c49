namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Returned when navigating back, carrying the chosen category and the detail it belongs to.
    /// </summary>
    public sealed class TransactionReturnParameters
    {
        TransactionCategoryWrapper transactionCategory;
        public TransactionCategoryWrapper TransactionCategory { get => transactionCategory; set => transactionCategory = value; }


        TransactionDetailNavigationParameters transactionDetail;
        public TransactionDetailNavigationParameters TransactionDetail { set => transactionDetail = value; }

        /// <summary>Whether the page returned to applies its filters again.</summary>
        public bool IsApplyFilter { get; set; }

        /// <summary>The transaction whose category changed, handed back to the screen that lists it.</summary>
        public TransactionDetail Transaction { get; set; }

        /// <summary>The saving and investing tab the filter returns to, whether it showed tiles, and the accounts picked.</summary>
        public Enums.SavingInvestTabOption SavingInterTabOption { get; set; }

        public bool IsTiles { get; set; }

        public System.Collections.Generic.List<string> SelectedAccountNumbers { get; set; }

        /// <summary>What the category selection hands back: whether to apply it, where the list stood, whether the change was saved, the transaction, its new category and its amount.</summary>
        public bool IsApply { get; set; }
        public int IndexPageLocation { get; set; }
        public bool IsSuccess { get; set; }
        public int? SelectedTransactionId { get; set; }
        public int SelectedCategoryId { get; set; }
        public decimal NewBalanceValue { get; set; }
    }
}
