using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    /// <summary>
    /// The goal's row of the account overview: its milestone, the goals' progress and the managed
    /// account, with its balance and its totals as money.
    /// </summary>
    public sealed partial class MPAccountOverviewModel
    {
        public MPAccountOverviewModel()
        {
        }

        public MPAccountOverviewModel(MilestoneProgressBar progressBar, Milestone milestone, Account account)
        {
            Milestone = milestone;
            GoalName = milestone?.Name;
            MilestoneName = milestone?.Name;
            CurrentBalance = milestone?.CurrentValue ?? 0m;
            Deposits = milestone is null ? null : string.Format("{0:C2}", milestone.Deposits);
            Withdrawals = milestone is null ? null : string.Format("{0:C2}", milestone.Withdrawals);
            Dividends = milestone is null ? null : string.Format("{0:C2}", milestone.Dividends);
            PercentageText = progressBar is null ? null : $"{progressBar.Percentage}%";
            Account = account;
            Goals.Add(new MPGoalSummary { Goal = milestone?.Name, ModelName = milestone?.PortfolioRiskType });
        }

        public decimal CurrentBalance { get; set; }
        /// <summary>The day's change as money; none when the goal gives none.</summary>
        public string DayChange { get; set; }
        public string Deposits { get; set; }
        public string Withdrawals { get; set; }
        public string Dividends { get; set; }
        public Account Account { get; set; }
    }
}
