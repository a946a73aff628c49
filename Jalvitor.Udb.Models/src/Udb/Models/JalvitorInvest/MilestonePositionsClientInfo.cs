namespace Jalvitor.Udb.Models.JalvitorInvest
{
  /// <summary>
  /// Client name parts shown alongside the position data.
  /// </summary>
  public sealed class MilestonePositionsClientInfo
  {
    /// <summary>
    /// The first name of the client.
    /// </summary>
    public string FirstName { get; set; }
    /// <summary>
    /// The last name of the client.
    /// </summary>
    public string LastName { get; set; }
  }
}
