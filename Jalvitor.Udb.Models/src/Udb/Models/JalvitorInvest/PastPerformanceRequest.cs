namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The portfolio and period whose past performance is asked for (posted as is; no member is set by the client).
    /// </summary>
    public sealed partial class PastPerformanceRequest
    {
    }
}
