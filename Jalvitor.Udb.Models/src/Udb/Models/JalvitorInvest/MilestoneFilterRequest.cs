using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// Filter and forecast inputs for a milestone. Every field except OneTimeDeposit is nullable and
  /// defaults to null, so an omitted field stays distinguishable from zero.
  /// </summary>
  public sealed class MilestoneFilterRequest
  {
    /// <summary>
    /// The starting (and lower end of the range) allocation.
    /// </summary>
    public string AllocationStart { get; set; } = null;

    /// <summary>
    /// The ending (and higher end of the range) allocation.
    /// </summary>
    public string AllocationEnd { get; set; } = null;

    /// <summary>
    /// The starting (and lower end of the range) cash.
    /// </summary>
    public string CashStart { get; set; } = null;

    /// <summary>
    /// The ending (and higher end of the range) cash.
    /// </summary>
    public string CashEnd { get; set; } = null;

    /// <summary>
    /// The one-time deposit amount.
    /// </summary>
    [Required(ErrorMessage = "Required field")]
    public decimal OneTimeDeposit { get; set; }

    /// <summary>
    /// The unique identifier of the milestone.
    /// </summary>
    public Guid? MilestoneId { get; set; } = null;

    /// <summary>
    /// The auto deposit amount.
    /// </summary>
    public decimal? AutoDeposit { get; set; } = null;

    /// <summary>
    /// The start date of the milestone.
    /// </summary>
    public DateTime? StartDate { get; set; } = null;

    /// <summary>
    /// The amount to spend per year.
    /// </summary>
    public decimal? SpendPerYear { get; set; } = null;

    /// <summary>
    /// The age of retirement.
    /// </summary>
    public int? RetirementAge { get; set; } = null;

    /// <summary>
    /// The expected life expectancy.
    /// </summary>
    public int? LifeExpectancy { get; set; } = null;

    /// <summary>
    /// The age of social security.
    /// </summary>
    public int? SocialSecurityAge { get; set; } = null;

    /// <summary>
    /// The amount of social security payout.
    /// </summary>
    public int? SocialSecurityPayout { get; set; } = null;

    /// <summary>
    /// The target amount of the milestone.
    /// </summary>
    public decimal? TargetAmount { get; set; } = null;

    /// <summary>
    /// The amount of months until the goal.
    /// </summary>
    public int? MonthsToGoal { get; set; } = null;

    /// <summary>
    /// The target date of the goal.
    /// </summary>
    public DateTime? TargetDate { get; set; } = null;
  }
}
