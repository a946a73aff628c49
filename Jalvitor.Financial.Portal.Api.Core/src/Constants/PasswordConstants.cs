namespace Jalvitor.Financial.Portal.Api.Core.Constants
{
    /// <summary>
    /// Constants of the portal's password handling (no member is read by any caller yet).
    /// </summary>
    public static class PasswordConstants
    {
    }
}
