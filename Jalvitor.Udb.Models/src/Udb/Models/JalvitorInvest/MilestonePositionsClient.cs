using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// Portfolio holdings for one client. IsAuthClient reports whether retirement information was
  /// queried.
  /// </summary>
  public sealed class MilestonePositionsClient
  {
    /// <summary>
    /// The asset classes portfolio information the client holds.
    /// </summary>
    public IEnumerable<MilestonePositionsAssetClasses> AssetClasses { get; set; }
    /// <summary>
    /// The Bonds portfolio information the client holds.
    /// </summary>
    public MilestonePositionsMetrics Bonds { get; set; }
    /// <summary>
    /// The cash information the client holds.
    /// </summary>
    public MilestonePositionsMetrics Cash { get; set; }
    /// <summary>
    /// The client information.
    /// </summary>
    public MilestonePositionsClientInfo Client { get; set; }
    /// <summary>
    /// Whether or not the retirement information was indeed queried.
    /// </summary>
    public bool IsAuthClient { get; set; }
    /// <summary>
    /// The total market value of the client's portfolio.
    /// </summary>
    public decimal? MarketValue { get; set; }
    /// <summary>
    /// The stocks portfolio information the client holds.
    /// </summary>
    public MilestonePositionsMetrics Stocks { get; set; }
  }
}
