using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// A projected total of a milestone from its start date: the optimistic and pessimistic figures.
  /// </summary>
  public sealed class MilestoneForecastTotal
  {
    public DateTime? StartDate { get; set; }
    public decimal? Optimistic { get; set; }
    public decimal? Pessimistic { get; set; }
  }

  /// <summary>
  /// The past balances of one date, by outcome.
  /// </summary>
  public sealed class MilestonePastPerformanceHistoricalDate
  {
    public DateTime? Date { get; set; }
    public List<MilestonePastPerformanceOutcome> Outcomes { get; set; }
  }

  /// <summary>
  /// One outcome's balances of a date.
  /// </summary>
  public sealed class MilestonePastPerformanceOutcome
  {
    public List<MilestonePastPerformanceBalance> Balances { get; set; }
  }

  /// <summary>
  /// A balance's amount.
  /// </summary>
  public sealed class MilestonePastPerformanceBalance
  {
    public decimal? Amt { get; set; }
  }
}
