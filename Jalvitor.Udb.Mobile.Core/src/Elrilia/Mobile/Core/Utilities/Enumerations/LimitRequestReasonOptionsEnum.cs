namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The period a debit card limit increase is asked for.
    /// </summary>
    public enum LimitRequestReasonOptionsEnum
    {
        Daily,
        Weekly,
        Monthly
    }
}
