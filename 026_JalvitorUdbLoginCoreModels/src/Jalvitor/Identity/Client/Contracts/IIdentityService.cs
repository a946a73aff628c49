namespace Jalvitor.Identity.Client.Contracts
{
    /// <summary>
    /// The identity client's profile calls (users by id, name, SSN or CIF; enrollment; profile
    /// updates), distinct from the portal's own IIdentityService.
    /// </summary>
    public interface IIdentityService
    {
    }
}
