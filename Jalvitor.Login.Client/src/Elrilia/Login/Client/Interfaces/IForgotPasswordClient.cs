/*
 * Declares the forgot-password calls: getting a password token by username, resetting with a
 * request, and checking a reset link by two GUID tokens. Reset returns the IAuthenticationResponse
 * interface rather than a concrete type.
 */
using System.Net.Http;
using Jalvitor.Udb.Login.Core.Models.Authentication.Response.Interfaces;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Request;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Elrilia.Login.Client.Interfaces
{
    public interface IForgotPasswordClient
    {
        Task<GetPasswordTokenResponse> ForgotPassword(string username, CancellationToken cancellationToken);
        Task<IAuthenticationResponse> ResetPassword(ResetPasswordRequest resetPasswordRequest,
            CancellationToken cancellationToken);
        
        Task<ValidatePasswordLinkResponse> IsResetPasswordLinkValid(Guid token, Guid validationToken, CancellationToken cancellationToken);
    }
}
