using System;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// Display metadata for a milestone. Most values are strings meant for labels rather than
  /// arithmetic.
  /// </summary>
  public sealed class MilestoneMetadata
  {
    /// <summary>
    /// The selected date when the user wishes to achieve the goal
    /// </summary>
    public DateTime? TargetDate { get; set; }
    /// <summary>
    /// The estimated achievement of the goal
    /// </summary>
    public DateTime? EstimatedAchievement { get; set; }
    /// <summary>
    /// The recommendation label.
    /// </summary>
    public string Recommendation { get; set; }
    /// <summary>
    /// The strategy used on the cash label, recommendation or preference.
    /// </summary>
    public string CashAllocationStrategy { get; set; }
    /// <summary>
    /// The recommended ending allocation value.
    /// </summary>
    public string RecommendedAllocationEnd { get; set; }
    /// <summary>
    /// The recommended starting allocation value.
    /// </summary>
    public string RecommendedAllocationStart { get; set; }
    /// <summary>
    /// The recommended ending cash value.
    /// </summary>
    public string RecommendedCashEnd { get; set; }
    /// <summary>
    /// The recommended starting cash value.
    /// </summary>
    public string RecommendedCashStart { get; set; }
    /// <summary>
    /// The months to goal recommendation or preference value.
    /// </summary>
    public int? MonthsToGoal { get; set; }
    /// <summary>
    /// The funding strategy label.
    /// </summary>
    public string FundingStrategy { get; set; }
    /// <summary>
    /// The social security payout age value.
    /// </summary>
    public string SocialSecurityPayout { get; set; }
    /// <summary>
    /// The social security age value.
    /// </summary>
    public string SocialSecurityAge { get; set; }
    /// <summary>
    /// The life expectancy value.
    /// </summary>
    public string LifeExpectancy { get; set; }
    /// <summary>
    /// The spend per year label.
    /// </summary>
    public string SpendPerYear { get; set; }
    /// <summary>
    /// The retirement age value.
    /// </summary>
    public string RetirementAge { get; set; }
  }
}
