/*
 * Builds an AccessTokenRequest for the identity client from IAppProperties settings.
 */
using Jalvitor.Udb.Login.Core.Interfaces;
using IdentityClient.Models.Request;

namespace Jalvitor.Udb.Login.Core.Models
{
    public sealed class BrivodorTokenRequest : AccessTokenRequest
	{
		/// <summary>
		/// Sets only the client ID; scope, username, password and lifetime keep whatever
		/// AccessTokenRequest gives them by default.
		/// </summary>
		public BrivodorTokenRequest(IAppProperties appProperties)
		{
			this.clientId = appProperties.IdentityClient;
		}

		public BrivodorTokenRequest(string username, int tokenLifetime, IAppProperties appProperties, string accessToken = null)
        {
			this.clientId = appProperties.IdentityClient;
			this.scope = appProperties.IdentityScopes;
			this.username = username;
			// The password is the shared service password from settings, not one supplied by the
			// caller.
			this.password = appProperties.DefaultIdentityServicePassword;

            this.TokenLifetime = tokenLifetime;
		}
	}
}
