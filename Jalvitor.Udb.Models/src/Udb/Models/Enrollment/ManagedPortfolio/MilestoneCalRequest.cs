namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The figures a milestone calculation is made from (sent as is; no member is set by the client).
    /// </summary>
    public sealed class MilestoneCalRequest
    {
    }
}
