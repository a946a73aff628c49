namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// The portal's sign-in service: it checks a user's credentials against the identity server
    /// and issues the portal's authentication info.
    /// </summary>
    public interface IAuthenticationService
    {
    }
}
