namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The investor's milestones (goals) with their details (no member is read by the client yet).
    /// </summary>
    public sealed class MilestonesDetail
    {
        public string MilestoneName { get; set; }
        public string InvestmentProfileId { get; set; }
        public System.DateTime? CreatedDatetime { get; set; }
        public decimal? EndTarget { get; set; }
        public System.Collections.Generic.List<MilestoneDetailAccount> MilestoneDetailAccounts { get; set; }
        public long? MilestoneId { get; set; }
    }
}
