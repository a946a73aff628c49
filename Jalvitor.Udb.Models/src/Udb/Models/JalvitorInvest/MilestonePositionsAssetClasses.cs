using System.Collections.Generic;
namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// Asset class holding. It inherits the shared position metrics and adds identifiers and ticker
  /// detail.
  /// </summary>
  public sealed class MilestonePositionsAssetClasses: MilestonePositionsMetrics
  {
    /// <summary>
    /// The category of the asset class the client holds.
    /// </summary>
    public string Category { get; set; }
    /// <summary>
    /// The code of the asset class the client holds.
    /// </summary>
    public string Code { get; set; }
    /// <summary>
    /// The name of the asset class the client holds.
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// A list of tickers.
    /// </summary>
    public IEnumerable<MilestonePositionsAssetClassesTicker> Tickers { get; set; }
  }
}
