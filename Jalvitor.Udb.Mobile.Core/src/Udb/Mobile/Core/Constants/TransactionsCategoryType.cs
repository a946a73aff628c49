namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The lists the transactions screen opens on (its query's "action"), each valued by its name.
    /// </summary>
    public static class TransactionsCategoryType
    {
        public const string Transactions = nameof(Transactions);
    }
}
