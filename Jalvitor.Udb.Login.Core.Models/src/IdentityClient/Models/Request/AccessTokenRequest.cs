using Jalvitor.Financial.Portal.Api.Core.Interfaces;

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

        public AccessTokenRequest()
        {
        }

        /// <summary>
        /// Client and scopes come from the portal's identity settings.
        /// </summary>
        public AccessTokenRequest(IAppProperties appProperties)
        {
            clientId = appProperties.IdentityClient;
            scope = appProperties.IdentityScopes;
        }

        /// <summary>
        /// A token for the given user, with the portal's client and scopes; accessToken is the
        /// token being refreshed, null for a new one.
        /// </summary>
        public AccessTokenRequest(string username, int tokenLifetime, IAppProperties appProperties, string accessToken = null)
            : this(appProperties)
        {
            this.username = username;
            TokenLifetime = tokenLifetime;
            AccessToken = accessToken;
        }

        public string Client { get => clientId; set => clientId = value; }

        public string Scopes { get => scope; set => scope = value; }

        public string Username { get => username; set => username = value; }

        public string Password { get => password; set => password = value; }

        public int TokenLifetime { get; set; }

        public string AccessToken { get; set; }
    }
}
