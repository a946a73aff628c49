/*
 * Adds to the past performance response the milestone's transactions, a list set to empty rather
 * than null; each transaction has an optional date and amount.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed partial class PastPerformanceResponse
    {
        /// <summary>The portfolio milestone's transactions, first one first.</summary>
        public List<PortfolioMilestoneTransaction> PortfolioMilestoneHistorical { get; set; } = new List<PortfolioMilestoneTransaction>();
    }

    public sealed class PortfolioMilestoneTransaction
    {
        public System.DateTime? TranDate { get; set; }
        public decimal? TranAmount { get; set; }
    }
}
