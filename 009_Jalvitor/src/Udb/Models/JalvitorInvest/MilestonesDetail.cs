namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The investor's milestones (goals) with their details (no member is read by the client yet).
    /// </summary>
    public sealed class MilestonesDetail
    {
    }
}
