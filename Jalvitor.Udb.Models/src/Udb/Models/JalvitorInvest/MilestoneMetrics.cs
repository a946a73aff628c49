using System;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// Account totals for a milestone. Each is nullable, so null means the value is unknown, not
  /// zero.
  /// </summary>
  public sealed class MilestoneMetrics
  {
    /// <summary>
    /// The total market value of the client's account
    /// </summary>
    public decimal? Value { get; set; }
    /// <summary>
    /// The total debits of the client's account
    /// </summary>
    public decimal? TotalDebits { get; set; }
    /// <summary>
    /// The total credits of the client's account
    /// </summary>
    public decimal? TotalCredits { get; set; }
    /// <summary>
    /// The total dividends of the client's account
    /// </summary>
    public decimal? TotalDividends { get; set; }
    /// <summary>
    /// The estimated achievement of the goal
    /// </summary>
    public DateTime? EstimatedAchievement { get; set; }
  }
}
