namespace IdentityClient.Models.Request
{
    /// <summary>
    /// A password-grant token request to the identity server: client, scopes, user credentials and
    /// the lifetime asked for the token.
    /// </summary>
    public class AccessTokenRequest
    {
        protected string clientId;
        protected string scope;
        protected string username;
        protected string password;

        public int TokenLifetime { get; set; }
    }
}
