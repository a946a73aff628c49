using System;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Models.General;

namespace Jalvitor.FinancialPortal.Client.Services
{
    /// <summary>
    /// The forms in which the forgot-password screen asks the security service about a username:
    /// its format, and the back end's forgot-password lookup.
    /// </summary>
    public static class SecurityServiceForgotPasswordExtensions
    {
        extension(ISecurityService securityService)
        {
            /// <summary>
            /// A username is 1 to 20 letters, digits and . _ @ -.
            /// </summary>
            public bool ValidateUserName(string username)
                => username != null && Regex.IsMatch(username, @"^[A-Za-z0-9._@-]{1,20}$");

            /// <summary>
            /// Success when the back end opens a reset for the username, Unsuccessful when it knows no
            /// such user, FailureOops when the lookup fails otherwise.
            /// </summary>
            public async Task<ForgotUsernameEnum> GetUsernameResponseType(string username)
            {
                try
                {
                    var response = await securityService.ForgotPassword(username, CancellationToken.None);
                    return response != null && response.PasswordToken != Guid.Empty ? ForgotUsernameEnum.Success : ForgotUsernameEnum.Unsuccessful;
                }
                catch (HttpRequestException e) when (e.StatusCode == HttpStatusCode.NotFound)
                {
                    return ForgotUsernameEnum.Unsuccessful;
                }
                catch (HttpRequestException)
                {
                    return ForgotUsernameEnum.FailureOops;
                }
            }

            /// <summary>
            /// The reset the back end opens for the username, with the phone its code goes to; no
            /// profile when the lookup fails.
            /// </summary>
            public async Task<(bool IsSuccess, ForgotPasswordProfile Profile)> GetProfile(string username)
            {
                try
                {
                    var response = await securityService.ForgotPassword(username, CancellationToken.None);
                    return response == null ? (false, null) : (true, new ForgotPasswordProfile { PasswordToken = response.PasswordToken, MaskedPhone = response.MaskedPhone });
                }
                catch (HttpRequestException)
                {
                    return (false, null);
                }
            }
        }
    }
}
