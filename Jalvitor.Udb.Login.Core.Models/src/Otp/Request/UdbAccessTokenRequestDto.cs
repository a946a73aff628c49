/*
 * Access-token request model derived from AccessTokenRequest, with two private constant strings
 * and two constructors.
 */
using IdentityClient.Models.Request;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Request
{
    public sealed class UdbAccessTokenRequestDto : AccessTokenRequest
    {
        private const string udbAccessTokenClient = "udb.web";
        private const string udbAccessTokenScopes = "udb.api";

        /// <summary>
        /// Declaring a constructor with parameters removes the implicit parameterless one, so this
        /// line keeps new UdbAccessTokenRequestDto() available.
        /// </summary>
        public UdbAccessTokenRequestDto() { }

        public UdbAccessTokenRequestDto(string username, int tokenLifetime, string accessToken = default)
        {
        }
    }
}
