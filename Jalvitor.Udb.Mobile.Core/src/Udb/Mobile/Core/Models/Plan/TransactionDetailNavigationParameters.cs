namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Carries the transaction and the detail row that is being edited.
    /// </summary>
    public sealed class TransactionDetailNavigationParameters
    {
        TransactionNavigationParameters transaction;
        public TransactionNavigationParameters Transaction { get => transaction; set => transaction = value; }


        TransactionDetail transactionDetail;
        public TransactionDetail TransactionDetail { get => transactionDetail; set => transactionDetail = value; }

        /// <summary>What the category selection is opened with: the category now, and whether it moves all the transactions given.</summary>
        public int SelectedCategoryId { get; set; }
        public bool IsAllTransaction { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<TransactionDetail> AllTransaction { get; set; }

        /// <summary>The transaction whose category is shown, the places in AllTransaction of those to move, and where the list stood.</summary>
        public int? SelectedTransactionId { get; set; }
        public System.Collections.Generic.List<int> SelectedIndexTransaction { get; set; } = new System.Collections.Generic.List<int>();
        public int IndexPageLocation { get; set; }
    }
}
