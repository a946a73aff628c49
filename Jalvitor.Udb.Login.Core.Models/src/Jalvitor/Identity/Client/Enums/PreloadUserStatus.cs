namespace Jalvitor.Identity.Client.Enums
{
    /// <summary>
    /// Whether the identity server holds a preloaded user for a sign-in.
    /// </summary>
    public enum PreloadUserStatus
    {
        NONE,
        NotPreloaded
    }
}
