/*
 * Builds an AccessTokenRequest from IAppProperties exactly as BrivodorTokenRequest does, but lives
 * in the Objects namespace.
 */
using Jalvitor.Udb.Login.Core.Interfaces;
using IdentityClient.Models.Request;

namespace Jalvitor.Udb.Login.Core.Objects
{
    public sealed class TokenRequest : AccessTokenRequest
    {
        public TokenRequest(IAppProperties appProperties)
        {
            this.clientId = appProperties.IdentityClient;
        }

        /// <summary>
        /// Fills the client ID, scopes and shared service password from settings; only the username
        /// and lifetime vary per call.
        /// </summary>
        public TokenRequest(string username, int tokenLifetime, IAppProperties appProperties, string accessToken = null)
        {
            this.clientId = appProperties.IdentityClient;
            this.scope = appProperties.IdentityScopes;
            this.username = username;
            this.password = appProperties.DefaultIdentityServicePassword;

            this.TokenLifetime = tokenLifetime;
        }
    }
}
