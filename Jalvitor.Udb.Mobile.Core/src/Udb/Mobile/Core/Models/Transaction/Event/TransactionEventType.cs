namespace Jalvitor.Udb.Mobile.Core.Models.Transaction.Event
{
    /// <summary>
    /// The period a transaction chart spans, which sets how its dates are written.
    /// </summary>
    public enum TransactionEventType
    {
        ThreeMonth,
        OneYear,
        FiveYearsPlus
    }
}
