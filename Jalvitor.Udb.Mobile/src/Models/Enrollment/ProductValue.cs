/*
 * Holds a managed-portfolio product in snake_case properties: its available milestones, its
 * investing level, and its risk score as a RiskScoreInfo pair of text and value.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// Model class for current product.
    /// </summary>
    public sealed class ProductValue
    {
        #region Properties
        public List<AvailableMilestones> available_milestones { get; set; }
        public string investing_level { get; set; }
        public RiskScoreInfo risk_score { get; set; }
        #endregion
    }
}
