namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>A transaction's type, as a dispute reads its id: the wire payment that reports its card.</summary>
    public enum TransactionTypeEnum
    {
        WirePayment,
    }
}
