namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// A new milestone (posted as is; no member is set by the client yet).
    /// </summary>
    public sealed class CreateMilestoneRequest
    {
    }
}
