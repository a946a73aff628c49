using Jalvitor.Udb.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Models.Authentication
{
    /// <summary>
    /// The signed-in user as the back end knows them: the claims of the back end's sign-in.
    /// </summary>
    public sealed class UserIdentityInfo
    {
        public BackendIdentity Backend { get; set; }
    }

    public sealed class BackendIdentity
    {
        public BackendAuthenticationInfo AuthenticationInfo { get; set; }
    }

    public sealed class BackendAuthenticationInfo
    {
        public Claims Claims { get; set; }
    }
}
