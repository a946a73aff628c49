namespace Jalvitor.Udb.Models.Enums
{
  /// <summary>
  /// None is 0, so an unset status means the user could not be identified. Deleted and Pending both
  /// block sign-in.
  /// </summary>
  public enum AuthenticatedStatus
  {
    /// <summary>
    /// None = Unable to identify user with authentication code
    /// </summary>
    None = 0,

    /// <summary>
    /// NewAccount = The beginning of the construction of an AccountResource
    /// </summary>
    NewAccount = 1,

    /// <summary>
    /// Visible = The status of a successfully authenticated account.
    /// </summary>
    Visible = 2,

    /// <summary>
    /// Deleted = Gives a profile a deleted status in keeping it hidden from the UI and unable to sign in
    /// </summary>
    Deleted = 3,

    /// <summary>
    /// Pending = Gives a profile a pending status in keeping it hidden from the UI and unable to sign in
    /// </summary>
    Pending = 4
  }
}
