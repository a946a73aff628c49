using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// Past-performance summary for one milestone, with its daily history.
  /// </summary>
  public sealed class MilestonePastPerformanceClient
  {
    /// <summary>
    /// MilestoneId is a non-nullable Guid, so an unset id reads as Guid.Empty.
    /// </summary>
    public Guid MilestoneId { get; set; }
    /// <summary>
    /// The total of all credits and debits.
    /// </summary>
    public decimal? TimeWeighted { get; set; }
    /// <summary>
    /// The total of user deposits.
    /// </summary>
    public decimal? TotalDeposits { get; set; }
    /// <summary>
    /// The total of user dividends.
    /// </summary>
    public decimal? Dividends { get; set; }
    /// <summary>
    /// The total of market returns.
    /// </summary>
    public decimal? MarketReturn { get; set; }
    /// <summary>
    /// The current total market value of the account.
    /// </summary>
    public decimal? MarketValue { get; set; }
    /// <summary>
    /// The total of user withdrawals.
    /// </summary>
    public decimal? Withdrawals { get; set; }
    /// <summary>
    /// The total earnings of investments.
    /// </summary>
    public decimal? Earnings { get; set; }
    /// <summary>
    /// The historical response
    /// </summary>
    public IEnumerable<MilestonePastPerformanceHistorical> HistoricalResponse { get; set; }
    /// <summary>
    /// If an error occurs, this property will contain the error message.
    /// </summary>
    public string ErrorMessage { get; set; }
    /// <summary>
    /// <b>True</b> if an error occurred; otherwise, <b>False</b>.
    /// </summary>
    public bool HasError { get; set; }
  }
}
