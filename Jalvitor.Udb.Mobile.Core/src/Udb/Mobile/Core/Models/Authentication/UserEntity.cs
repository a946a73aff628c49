namespace Jalvitor.Udb.Mobile.Core.Models.Authentication
{
    /// <summary>
    /// A user of the app and the token of the session.
    /// </summary>
    public sealed class UserEntity
    {
        public UserToken Token { get; } = new UserToken();

        /// <summary>
        /// Who the signed-in user is to the back end; null until a sign-in sets it.
        /// </summary>
        public UserIdentityInfo Identity { get; set; }

        /// <summary>
        /// The session a completed sign-in opened: its token, and the user as the back end knows them.
        /// </summary>
        public void SetSignedIn(string token, string userName, int brandId)
        {
            Token.BearerToken = token;
            Identity = new UserIdentityInfo { Backend = new BackendIdentity { AuthenticationInfo = new BackendAuthenticationInfo { Claims = new Jalvitor.Udb.Core.Models.Claims { Username = userName, Login = userName, BrandId = brandId } } } };
        }
    }
}
