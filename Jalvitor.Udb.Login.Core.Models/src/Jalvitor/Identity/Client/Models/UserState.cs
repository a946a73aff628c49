namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// A user's state as the sign-in checks it (mapped by name from the identity server's state).
    /// </summary>
    public enum UserState
    {
        NEEDS_CREDENTIALS_RESET
    }
}
