namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// One ticker position within an asset class. TotalShares is a string, while the amounts are
  /// nullable decimals.
  /// </summary>
  public sealed class MilestonePositionsAssetClassesTicker
  {
    /// <summary>
    /// The market value of the ticker the client holds.
    /// </summary>
    public decimal? MarketValue { get; set; }
    /// <summary>
    /// The market percentage of the ticker the client holds.
    /// </summary>
    public decimal? Percent { get; set; }
    /// <summary>
    /// The mark price of the ticker the client holds.
    /// </summary>
    public decimal? Price { get; set; }
    /// <summary>
    /// The ticker symbol.
    /// </summary>
    public string Ticker { get; set; }
    /// <summary>
    /// The ticker name.
    /// </summary>
    public string TickerName { get; set; }
    /// <summary>
    /// The total shares of a ticker a client holds.
    /// </summary>
    public string TotalShares { get; set; }
  }
}
