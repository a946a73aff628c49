namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// A request that identifies a user to be matched by the identity server; requests that
    /// update identity data derive from it.
    /// </summary>
    public class UserMatchRequest
    {
    }
}
