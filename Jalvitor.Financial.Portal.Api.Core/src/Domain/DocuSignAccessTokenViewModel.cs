/*
 * Carries a grant type and an authorization code as two plain string properties with no checks.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class DocuSignAccessTokenViewModel
    {
        private string grantType;
        private string authorizationCode;
        public string GrantType { get { return grantType; } set { grantType = value; } }
        public string AuthorizationCode { get { return authorizationCode; } set { authorizationCode = value; } }
    }
}
