namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// Wrapper so the forecast totals serialize under a single Total property.
  /// </summary>
  public sealed class MilestoneForecastResponse
  {
    /// <summary>
    /// The totals associated with the forecast calculation.
    /// </summary>
    public ForecastCollection Total { get; set; }
    public System.Collections.Generic.IEnumerable<ForecastBucket> ForecastBucket { get; set; }
  }
}
