namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The automatic deposit recommended for a milestone type, or one scheduled: its amount, its recurring
    /// schedule's code and the recommendation's text.
    /// </summary>
    public sealed class MilestoneRecommendedAutoDeposit
    {
        public decimal? RecurSchedAmt { get; set; }
        public string RecurSchedCd { get; set; }
        public string RecommDepText { get; set; }
    }
}
