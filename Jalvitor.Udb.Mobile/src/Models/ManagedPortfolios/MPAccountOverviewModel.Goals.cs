using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    public sealed partial class MPAccountOverviewModel
    {
        /// <summary>The portfolio's goals: each goal's name and the model it follows.</summary>
        public List<MPGoalSummary> Goals { get; set; } = new List<MPGoalSummary>();
    }

    /// <summary>A goal of a managed portfolio: its name and its model portfolio's.</summary>
    public sealed class MPGoalSummary
    {
        public string Goal { get; set; }
        public string ModelName { get; set; }
    }
}
