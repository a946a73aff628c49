namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IPositionTypeHelper
    {
        /// <summary>A holding sold short (side S) is a short position, any other a long one.</summary>
        string GetPositionType(Jalvitor.Udb.Models.JalvitorClearing.PortfolioPosition position) => position?.Side == "S" ? "Short" : "Long";

        /// <summary>What was put into the goals: the sum of their deposits.</summary>
        decimal GetDepositValue(Jalvitor.Udb.Models.JalvitorInvest.MilestonesDetail milestonesDetail)
            => System.Linq.Enumerable.Sum(milestonesDetail?.Milestones ?? new System.Collections.Generic.List<Jalvitor.Udb.Models.JalvitorInvest.Milestone>(), m => m.Deposits);
    }
}
