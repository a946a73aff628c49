/*
 * Same two members as SignInAllowResponse, here under the forgot-password response namespace.
 */
using Jalvitor.Udb.Login.Core.Models.Authentication.Response.Interfaces;

namespace Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

public sealed class UdbUserAllow : IAuthenticationResponse
{
    public string Token { get; set; }
    
    public string DashboardUrl { get; set; }
}
