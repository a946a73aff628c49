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
    }
}
