namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// One account whose past performance is asked for (posted as is; no member is set by the compiled client yet).
    /// </summary>
    public sealed partial class PerformanceAccountRequest
    {
    }
}
