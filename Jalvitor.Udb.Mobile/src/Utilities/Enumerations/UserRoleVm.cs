namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// The role of the app's user; anonymous until signed in.
    /// </summary>
    public enum UserRoleVm
    {
        ANONYMOUS_USER
    }
}
