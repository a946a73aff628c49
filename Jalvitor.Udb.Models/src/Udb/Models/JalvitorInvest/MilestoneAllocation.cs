namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// Allocation choice for a milestone. Start and end are kept as strings, while the cash bounds
  /// are nullable decimals, so null means no value was set.
  /// </summary>
  public sealed partial class MilestoneAllocation
  {
    /// <summary>
    /// The starting (and lower end of the range) allocation.
    /// </summary>
    public string AllocationStart { get; set; }
    /// <summary>
    /// The ending (and higher end of the range) allocation.
    /// </summary>
    public string AllocationEnd { get; set; }
    /// <summary>
    /// The allocation model (one of "increase" | "duration" | "manual").
    /// </summary>
    public string AllocationModel { get; set; }
    /// <summary>
    /// Single cash value, kept separate from the CashStart and CashEnd range bounds.
    /// </summary>
    public decimal? Cash { get; set; }
    /// <summary>
    /// The ending (and higher end of the range) cash recommendation.
    /// </summary>
    public decimal? CashEnd { get; set; }
    /// <summary>
    /// The starting (and lower end of the range) cash recommendation.
    /// </summary>
    public decimal? CashStart { get; set; }
    /// <summary>
    /// The recommended glide path allocation.
    /// </summary>
    public GlidePathAllocation Recommendation { get; set; }
  }
}
