namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// Builds the rows a screen shows a transaction in: the transaction under a title, or a title and
    /// its value.
    /// </summary>
    public static class TransactionDataPresentationFactory
    {
        public static TransactionWrapper NewTransactionWrapperPresentation(Jalvitor.Udb.Models.Transactions.UdbInternalTransaction transaction, string title, bool hasIcon, bool hasActionIcon) =>
            new TransactionWrapper(transaction, null, null, null) { Title = title, HasIcon = hasIcon, HasActionIcon = hasActionIcon };

        public static TransactionWrapper NewTransactionWrapperPresentation(string title, string value, bool hasIcon, bool hasActionIcon) =>
            new TransactionWrapper { Title = title, TransactionName = value, HasIcon = hasIcon, HasActionIcon = hasActionIcon };
    }
}
