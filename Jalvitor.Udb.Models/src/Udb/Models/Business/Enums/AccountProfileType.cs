namespace Jalvitor.Udb.Models.Business.Enums
{
  /// <summary>
  /// Used for indicate the type of a profile (a Person or a Business)
  /// </summary>
  public enum AccountProfileType
  {
    /// <summary>
    /// Used for identify a profile as an Individual (personal) profile
    /// </summary>
    Individual = 0,
    /// <summary>
    /// Used for identify a profile as a Business profile
    /// </summary>
    Business = 1
  }
}
