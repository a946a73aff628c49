using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// Per-client past performance, with totals aggregated across milestones.
  /// </summary>
  public sealed class MilestonePastPerformanceResponse
  {
    /// <summary>
    /// The client information for the milestone.
    /// </summary>
    public List<MilestonePastPerformanceClient> Client { get; set; }
    /// <summary>
    /// The past balances by date, each date with the balances of its outcomes.
    /// </summary>
    public List<MilestonePastPerformanceHistoricalDate> Historical { get; set; }
    /// <summary>
    /// A value representing the sum of total market value of all the milestones for the client.
    /// </summary>
    public decimal? TotalValue
    {
      get
      {
        // Client must not be null. Sum over decimal? skips null market values and returns 0 for an
        // empty list.
        return this.Client.Sum(item => item.MarketValue);
      }
    }
    /// <summary>
    /// A value representing the amount change between both time weighted totals.
    /// </summary>
    public decimal? AmountChange
    {
      get
      {
        // For each milestone with history: current minus previous TimeWeighted. For example, 105 -
        // 100 = 5.
        var nullableDecimalList = this.Client
          .Where(item => item.HistoricalResponse != null)
          .Select(item =>
          {
            // Entries need to be newest first, since index 1 is taken as the previous day.
            MilestonePastPerformanceHistorical previousDay = item.HistoricalResponse.Skip(1).FirstOrDefault();
            MilestonePastPerformanceHistorical currentDay = item.HistoricalResponse.FirstOrDefault();
            // Fewer than two entries give no change. A null TimeWeighted on either day makes the
            // difference null, and it is then filtered out.
            if (previousDay != null && currentDay != null)
            {
              decimal? nullable = currentDay.TimeWeighted - previousDay.TimeWeighted;
              return nullable;
            }
            return null;
          })
          .Where(item => item.HasValue)
          .ToList();
        // No usable milestone gives null rather than 0, so a missing change stays distinct from a
        // zero change.
        if (nullableDecimalList.Count <= 0)
          return null;
        return nullableDecimalList.Sum(item => item);
      }
    }
    /// <summary>
    /// A value representing the percentage change between both time weighted totals.
    /// </summary>
    public decimal? PercentageChange
    {
      get
      {
        var nullableDecimalList = this.Client
          .Where(item => item.HistoricalResponse != null)
          .Select(item =>
          {
            MilestonePastPerformanceHistorical previousDay = item.HistoricalResponse.Skip(1).FirstOrDefault();
            // A previous value that is null, zero or negative is skipped, which also avoids
            // dividing by zero.
            if (previousDay == null || !(previousDay.TimeWeighted > 0.0M))
              return null;
            MilestonePastPerformanceHistorical currentDay = item.HistoricalResponse.FirstOrDefault();
            if (currentDay == null)
              return null;
            decimal? percentChange = (currentDay.TimeWeighted - previousDay.TimeWeighted) / previousDay.TimeWeighted * 100M;
            return percentChange;
          })
          .Where(item => item.HasValue)
          .ToList();
        // Unlike AmountChange, no usable milestone yields 0 here, not null.
        return nullableDecimalList.Sum(item => item);
      }
    }
  }
}
