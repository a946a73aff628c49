using System;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    /// <summary>
    /// The goal's members the target allocation screen reads: its product and node, the
    /// milestone's id and end allocation, the policies its positions are read under, its
    /// objective and its time left.
    /// </summary>
    public sealed partial class MPAccountOverviewModel
    {
        public int ProductId { get; set; }
        public long NodeId { get; set; }
        public MilestonePolicies MilestoneType { get; set; } = new MilestonePolicies();
        public string InvestmentObjective { get; set; }
        public string EndTimerInYearMonths { get; set; }

        /// <summary>The milestone's id.</summary>
        public Guid Id => milestone?.Id ?? Guid.Empty;

        /// <summary>The milestone's end allocation.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public MilestoneAllocation EndTimerAllocation => milestone?.Allocation;
    }

    /// <summary>The long and short policies a milestone's positions are read under.</summary>
    public sealed class MilestonePolicies
    {
        public Guid LongPolicyGUID { get; set; }
        public Guid ShortPolicyGUID { get; set; }
    }
}
