namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// A scheduled transfer of a daily series, as the brokerage's scheduled list opens its details.
    /// </summary>
    public sealed class ScheduledDailyTransferResponse
    {
    }
}
