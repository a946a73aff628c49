namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The changes to a milestone (sent as is; no member is set by the client).
    /// </summary>
    public sealed class MilestoneUpdate
    {
    }
}
