/*
 * Declares the authentication service calls: sign-in with a request and a GUID token, plain and
 * forced logout, token refresh and read-only token retrieval. Both logout calls return the raw
 * HttpResponseMessage, while the rest return typed responses.
 */
using Jalvitor.Udb.Login.Core.Models.Authentication.Request;
using Jalvitor.Udb.Login.Core.Models.Authentication.Response;
using Jalvitor.Udb.Models.Authentication;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Elrilia.Login.Client.Interfaces
{
    public interface IAuthenticationClient
    {
        Task<SignInResponse> SignIn(SignInRequest request, Guid token, CancellationToken cancellationToken);
        Task<HttpResponseMessage> LogoutAsync(CancellationToken cancellationToken);
        Task<HttpResponseMessage> ForcedLogoutAsync(LogoutRequest logoutRequest, CancellationToken cancellationToken);
        Task<UpdateAuthenticationTokenResponse> UpdateAuthenticationTokenAsync(
            RefreshTokenRequest request, CancellationToken cancellationToken);
        /// <summary>
        /// The qualified name picks ReadOnlyTokenResponse from Jalvitor.Udb.Login.Core.Models,
        /// which no using directive here imports.
        /// </summary>
        Task<Udb.Login.Core.Models.ReadOnlyTokenResponse> GetReadOnlyTokenAsync(CancellationToken cancellationToken);
    }
}
