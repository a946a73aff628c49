using System;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// One day of account history. Date is always set, and every amount is nullable.
  /// </summary>
  public sealed class MilestonePastPerformanceHistorical
  {
    /// <summary>
    /// The date of the historical record.
    /// </summary>
    public DateTime Date { get; set; }
    /// <summary>
    /// The closing price of the data.
    /// </summary>
    public decimal? Close { get; set; }
    /// <summary>
    /// The daily contribution for the day.
    /// </summary>
    public decimal? DailyContributions { get; set; }
    /// <summary>
    /// The contribution record of the date.
    /// </summary>
    public decimal? Contributions { get; set; }
    /// <summary>
    /// The time weighted value (currently not found in prod)
    /// </summary>
    public decimal? TimeWeighted { get; set; }
    /// <summary>
    /// The net contributions
    /// </summary>
    public decimal? NetContributions { get; set; }
    /// <summary>
    /// The net dividends
    /// </summary>
    public decimal? NetDividends { get; set; }
    /// <summary>
    /// The total debits
    /// </summary>
    public decimal? TotalDebits { get; set; }
    /// <summary>
    /// The credits
    /// </summary>
    public decimal? Credits { get; set; }
    /// <summary>
    /// The total credits
    /// </summary>
    public decimal? TotalCredits { get; set; }
    /// <summary>
    /// The earnings
    /// </summary>
    public decimal? Earnings { get; set; }
    /// <summary>
    /// The market value.
    /// </summary>
    public decimal? Market { get; set; }
  }
}
