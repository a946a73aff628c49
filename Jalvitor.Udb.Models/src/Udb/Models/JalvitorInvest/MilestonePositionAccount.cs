using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// Holdings for one account linked to a milestone, broken down by asset class and by stocks,
  /// bonds and cash.
  /// </summary>
  public sealed class MilestonePositionAccount
  {
    /// <summary>
    /// The account number for the position account.
    /// </summary>
    public string AccountNumber { get; set; }
    /// <summary>
    /// The account type of the position account.
    /// </summary>
    public string AccountType { get; set; }
    /// <summary>
    /// The asset classes of the position account.
    /// </summary>
    public IEnumerable<MilestonePositionsAssetClasses> AssetClasses { get; set; }
    /// <summary>
    /// The bond information of the position account.
    /// </summary>
    public MilestonePositionsMetrics Bonds { get; set; }
    /// <summary>
    /// The cash information of the position account.
    /// </summary>
    public MilestonePositionsMetrics Cash { get; set; }
    /// <summary>
    /// The unique client identifier of the client the position account is associated with.
    /// </summary>
    public Guid ClientId { get; set; }
    /// <summary>
    /// The market value of the position account.
    /// </summary>
    public decimal? MarketValue { get; set; }
    /// <summary>
    /// The unique milestone identifier of the milestone the account is associated with.
    /// </summary>
    public Guid MilestoneId { get; set; }
    /// <summary>
    /// Whether or not the position account is held indirectly.
    /// </summary>
    public bool OwnedByClient { get; set; }
    /// <summary>
    /// The stock information of the position account.
    /// </summary>
    public MilestonePositionsMetrics Stocks { get; set; }
  }
}
