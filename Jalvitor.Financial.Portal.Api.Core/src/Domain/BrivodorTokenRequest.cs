/*
 * Specialises AccessTokenRequest without adding behaviour. Both constructors pass their arguments
 * straight to the base class: one takes only app properties, the other a username, token lifetime,
 * app properties and an optional access token.
 */
using IdentityClient.Models.Request;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class BrivodorTokenRequest : AccessTokenRequest
    {
        #region AccessTokenRequest Override
        public BrivodorTokenRequest(IAppProperties appProperties) : base(appProperties)
        {
        }

        public BrivodorTokenRequest(string username, int tokenLifetime, IAppProperties appProperties, string accessToken = null) : base(username, tokenLifetime, appProperties, accessToken)
        {
        }
        #endregion
    }
}
