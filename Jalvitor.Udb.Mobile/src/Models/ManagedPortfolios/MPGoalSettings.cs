using System;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    /// <summary>
    /// A managed portfolio goal's settings as its milestone holds them: its id, name and end date.
    /// </summary>
    public sealed class MPGoalSettings
    {
        private readonly Milestone _milestone;

        public MPGoalSettings(Milestone milestone) => _milestone = milestone;

        public Guid ID => _milestone?.Id ?? Guid.Empty;
        public string GetMilestoneGoalName => _milestone?.Name;
        public DateTime EndDate => _milestone?.TargetDate ?? default;
    }

    /// <summary>
    /// A goal's target mix: its risk level and its stock and bond shares (in percent). The stock
    /// share is the end of the milestone's allocation; the bonds are the rest, less the cash kept
    /// at the end, and none when the milestone holds no allocation.
    /// </summary>
    public sealed class MPTargetOverView
    {
        private readonly Milestone _milestone;

        public MPTargetOverView(Milestone milestone) => _milestone = milestone;

        public string GetTargetRiskLevel() => _milestone.PortfolioRiskType;

        public decimal GetMilestoneStockPercentage() =>
            decimal.TryParse(_milestone.Allocation?.AllocationEnd, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal stock) ? stock : 0;

        public decimal? GetMilestoneBondsPercentage() =>
            _milestone.Allocation == null ? (decimal?)null : 100 - GetMilestoneStockPercentage() - (_milestone.Allocation.CashEnd ?? 0);
    }

    public static class MPTargetOverViewExtensions
    {
        /// <summary>The milestone's target mix.</summary>
        public static MPTargetOverView GetTargetOverView(this Milestone milestone) => new MPTargetOverView(milestone);
    }

    /// <summary>
    /// A portfolio mix's shares: the bonds are what the stocks leave of the whole.
    /// </summary>
    public static class PortfolioMixHelper
    {
        public static decimal CalculateBondAmount(decimal stockAmount) => 100 - stockAmount;
    }
}
