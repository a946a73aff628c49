/*
 * Calls the login service's authentication endpoints through the shared LoginServiceBase helpers.
 * Each public wrapper (SignIn, LogoutAsync, ForcedLogoutAsync, UpdateAuthenticationTokenAsync,
 * GetReadOnlyTokenAsync) forwards to a method that builds the path under api/ and calls one of
 * those helpers. Sign-in and token refresh use the typed PostAsync, logout uses the flagged
 * PostAsync, and the read-only token uses the anonymous repeating post.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Models.Authentication.Request;
using Jalvitor.Udb.Login.Core.Models.Authentication.Response;
using Jalvitor.Udb.Models.Authentication;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using Jalvitor.Udb.Login.Core.Models;

namespace Jalvitor.Elrilia.Login.Client.Services
{
    /// <summary>
    /// BaseUrl is only the api root here, so each call appends its own resource segment.
    /// </summary>
    public sealed class AuthenticationClient : LoginServiceBase, IAuthenticationClient
    {
        private const string BaseUrl = "api/";

        /// <summary>
        /// All state lives in the base built from the manager; this class adds only the path
        /// constant.
        /// </summary>
        public AuthenticationClient(Interfaces.ILoginManagerService loginManagerService) : base(loginManagerService)
        {
        }

        public async Task<HttpResponseMessage> Logout(LogoutRequest logoutRequest, CancellationToken cancellationToken = default)
        {
            // The true argument matches the flag passed by the agreements DELETE call.
            return await PostAsync(BaseUrl + "authentication/logout", logoutRequest, true, cancellationToken);
        }

        public async Task<ReadOnlyTokenResponse> UpdateReadOnlyToken(CancellationToken cancellationToken = default)
        {
            // This overload takes only the path and token, so no request object is sent with the
            // post.
            return await this.RepeatingPostAsAnonymous<ReadOnlyTokenResponse>(BaseUrl + "authentication/readonly/token", cancellationToken);
        }

        /// <summary>
        /// The Guid is placed in the path in its default hyphenated format, for example
        /// users/{guid}/signin2.
        /// </summary>
        public async Task<SignInResponse> SignInToElrilia(Guid token, SignInRequest request, CancellationToken cancellationToken)
        {
            return await PostAsync<SignInRequest, SignInResponse>(BaseUrl + "users/" + token.ToString() + "/signin2", request, cancellationToken);
        }

        /// <summary>
        /// Goes through the plain PostAsync rather than the anonymous repeating variant.
        /// </summary>
        public async Task<UpdateAuthenticationTokenResponse> UpdateToken(RefreshTokenRequest request, CancellationToken cancellationToken)
        {
            return await PostAsync<RefreshTokenRequest, UpdateAuthenticationTokenResponse>(BaseUrl + "authentication/tokens", request, cancellationToken);
        }

        /// <summary>
        /// The parameter order is swapped here: SignIn takes the request before the token, while
        /// SignInToElrilia takes the token first.
        /// </summary>
        public Task<SignInResponse> SignIn(SignInRequest request, Guid token, CancellationToken cancellationToken)
        {
            return SignInToElrilia(token, request, cancellationToken);
        }

        public Task<HttpResponseMessage> LogoutAsync(CancellationToken cancellationToken)
        {
            // The logout post gets null as its LogoutRequest; ForcedLogoutAsync passes the
            // caller's request instead.
            return Logout(null, cancellationToken);
        }

        public Task<HttpResponseMessage> ForcedLogoutAsync(LogoutRequest logoutRequest, CancellationToken cancellationToken)
        {
            return Logout(logoutRequest, cancellationToken);
        }

        public Task<UpdateAuthenticationTokenResponse> UpdateAuthenticationTokenAsync(RefreshTokenRequest request, CancellationToken cancellationToken)
        {
            return UpdateToken(request, cancellationToken);
        }

        /// <summary>
        /// Despite the Get name, this goes through the anonymous repeating post to the read-only
        /// token path.
        /// </summary>
        public Task<ReadOnlyTokenResponse> GetReadOnlyTokenAsync(CancellationToken cancellationToken)
        {
            return UpdateReadOnlyToken(cancellationToken);
        }
    }
}
