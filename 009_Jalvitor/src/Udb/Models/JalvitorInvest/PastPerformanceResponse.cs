namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The past performance of a managed portfolio (no member is read by the client yet).
    /// </summary>
    public sealed partial class PastPerformanceResponse
    {
    }
}
