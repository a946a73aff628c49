namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The asset allocation of each risk score's managed portfolio model (no member is read by the client yet).
    /// </summary>
    public sealed class MpAssetsAllocation
    {
    }
}
