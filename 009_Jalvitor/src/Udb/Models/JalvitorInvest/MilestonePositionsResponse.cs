namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The positions of a milestone, or the buy recommended for it (no member is read by the client yet).
    /// </summary>
    public sealed class MilestonePositionsResponse
    {
    }
}
