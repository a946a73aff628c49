namespace Jalvitor.Udb.Models.Transactions
{
    public enum TransactionsDays
    {
    }
}
