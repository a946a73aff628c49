/*
 * Sign-in result holding only a token and a dashboard URL, as an IAuthenticationResponse.
 */
using Jalvitor.Udb.Login.Core.Models.Authentication.Response.Interfaces;

namespace Jalvitor.Udb.Login.Core.Models.Authentication.Response;

public sealed class SignInAllowResponse : IAuthenticationResponse
{
    public string Token { get; set; }
    
    public string DashboardUrl { get; set; }
}
