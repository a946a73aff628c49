namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The result of a milestone calculation (no member is read by the client yet).
    /// </summary>
    public sealed class MilestoneCalResponse
    {
    }
}
