namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// Answer to whether a milestone may be removed. Reason and Visibility only matter when
  /// IsDeletable is false.
  /// </summary>
  public sealed class MilestoneDeletable
  {
    /// <summary>
    /// Whether the milestone is deleteable.
    /// </summary>
    public bool IsDeletable { get; set; }
    /// <summary>
    /// The reason (if any) the milestone cannot be deleted.
    /// </summary>
    public string Reason { get; set; }
    /// <summary>
    /// The preferred visibility of this error.
    /// </summary>
    public string Visibility { get; set; }
  }
}
