namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The amount a loan payment is made for, as the payment sheets offer it; None (the default)
    /// is no amount chosen yet.
    /// </summary>
    public enum AmountType
    {
        None,
        SinglePayment,
        Minimum,
        Regular,
        Maximum,
        Custom,
        MinimumAmount,
        FullBalance,
        ManualAmount,
        PayLate,
        PayLatePendingDue
    }
}
