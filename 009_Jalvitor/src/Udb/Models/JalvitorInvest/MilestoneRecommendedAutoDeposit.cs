namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The automatic deposit recommended for a milestone type (no member is read by the client yet).
    /// </summary>
    public sealed class MilestoneRecommendedAutoDeposit
    {
    }
}
