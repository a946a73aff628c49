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
        /// <summary>The goals, the progress of the whole, the managed account and its wallet (the overview reads them).</summary>
        public System.Collections.Generic.List<Milestone> Milestones { get; set; } = new System.Collections.Generic.List<Milestone>();
        public System.Collections.Generic.List<MilestoneProgressBar> ProgressBars { get; set; } = new System.Collections.Generic.List<MilestoneProgressBar>();
        public Account Account { get; set; }
        public MilestoneVirtualCash VirtualCash { get; set; }
    }

    /// <summary>A step of the goals' progress: its completion in percent.</summary>
    public sealed class MilestoneProgressBar
    {
        public decimal Percentage { get; set; }
    }

    /// <summary>The cash kept in the managed account's wallet.</summary>
    public sealed class MilestoneVirtualCash
    {
        public decimal WalletAmount { get; set; }
    }
}
