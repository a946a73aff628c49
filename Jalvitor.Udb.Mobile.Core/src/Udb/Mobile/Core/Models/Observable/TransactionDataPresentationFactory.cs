namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// Builds the rows a screen shows a transaction in: a title and its value (the transaction's date,
    /// description or type).
    /// </summary>
    public static class TransactionDataPresentationFactory
    {
        public static TransactionWrapper NewTransactionWrapperPresentation(string title, string value, bool hasIcon, bool hasActionIcon) =>
            new TransactionWrapper { Title = title, TransactionName = value, HasIcon = hasIcon, HasActionIcon = hasActionIcon };
    }
}
