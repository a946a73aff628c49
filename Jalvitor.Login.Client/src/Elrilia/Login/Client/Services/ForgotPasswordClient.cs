/*
 * Runs the forgot-password flow against api/forgotpassword: asking for a reset token by username,
 * checking a reset link's token, and saving the new password. Saving the password also hands the
 * response to SetTokenOnClient before the body is deserialized into an IAuthenticationResponse.
 * The three methods named after the flow steps forward to these, so both sets hit the same routes.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Login.Client.Interfaces;
using Jalvitor.Udb.Login.Core.Models;
using Jalvitor.Udb.Login.Core.Models.Authentication.Response.Interfaces;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Request;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

namespace Jalvitor.Elrilia.Login.Client.Services
{
    public sealed class ForgotPasswordClient : LoginServiceBase, IForgotPasswordClient
    {
        private const string BaseUrl = "api/forgotpassword/";

        public ForgotPasswordClient(Interfaces.ILoginManagerService loginManagerService) : base(loginManagerService)
        {
        }

        public async Task<GetPasswordTokenResponse> GetPasswordToken(string username, CancellationToken cancellationToken = default)
        {
            // The username itself forms the last path segment, so "user1" gives
            // "api/forgotpassword/user1". This overload is given no request object.
            return await this.RepeatingPostAsAnonymous<GetPasswordTokenResponse>(BaseUrl + username, cancellationToken);
        }

        public async Task<IAuthenticationResponse> SaveNewPassword(ResetPasswordRequest resetPasswordRequest, CancellationToken cancellationToken = default)
        {
            var response = await this.RepeatingPostAsAnonymous(BaseUrl + "resetpassword", request: resetPasswordRequest, cancellationToken);
            // Read before the response is handed to SetTokenOnClient, so the returned model is
            // built from this saved string, not from the response object passed on.
            string responseStr = await response.Content.ReadAsStringAsync();

            await this.SetTokenOnClient(response);
            return await Deserialize<IAuthenticationResponse>(responseStr);
        }

        public async Task<ValidatePasswordLinkResponse> ValidatePasswordLink(Guid token, Guid validationToken, CancellationToken cancellationToken = default)
        {
            var result = await this.RepeatingGetAsAnonymous<ValidatePasswordLinkResponse>(BaseUrl + $"users/{token}/validate", cancellationToken);
            // Only token goes into the URL. validationToken is never sent; it is copied onto the
            // result here, so the caller gets it back alongside the server's answer.
            result.ValidationToken = validationToken;
            return result;
        }

        public Task<GetPasswordTokenResponse> ForgotPassword(string username, CancellationToken cancellationToken)
        {
            return GetPasswordToken(username, cancellationToken);
        }

        public Task<IAuthenticationResponse> ResetPassword(ResetPasswordRequest resetPasswordRequest, CancellationToken cancellationToken)
        {
            return SaveNewPassword(resetPasswordRequest, cancellationToken);
        }

        public Task<ValidatePasswordLinkResponse> IsResetPasswordLinkValid(Guid token, Guid validationToken, CancellationToken cancellationToken)
        {
            return ValidatePasswordLink(token, validationToken, cancellationToken);
        }
    }
}
