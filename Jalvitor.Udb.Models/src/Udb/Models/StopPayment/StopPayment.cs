namespace Jalvitor.Udb.Models.StopPayment
{
    /// <summary>
    /// A stop payment order as the stop payment service saves and lists it.
    /// </summary>
    public sealed class StopPayment
    {
    }
}
