namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The level of sign-in a back-end call needs.
    /// </summary>
    public enum AuthenticationLevel
    {
        L2
    }
}
