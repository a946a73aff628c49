using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    /// <summary>The goal's managed portfolio and goal ids, which its target screens hand on.</summary>
    public sealed partial class MPAccountOverviewModel
    {
        public string ManagedPortfolioId { get; set; }

        public string GoalId { get; set; }
    }

    /// <summary>The milestone's glide path (its target allocation) and its risk.</summary>
    public sealed partial class MilestoneSchedule
    {
        public GlidePathAllocation GlidePath { get; set; }

        public MilestoneScheduleRisk Risk { get; set; }
    }

    /// <summary>A milestone's risk: its share as text and its kind.</summary>
    public sealed class MilestoneScheduleRisk
    {
        public string Percentage { get; set; }

        public string Type { get; set; }
    }
}
