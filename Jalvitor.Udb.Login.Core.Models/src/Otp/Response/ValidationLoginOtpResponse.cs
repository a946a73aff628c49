/*
 * Result of a login code check holding a token and a dashboard URL; it implements
 * IAuthenticationResponse, so it can be returned wherever that interface is expected.
 */
using Jalvitor.Udb.Login.Core.Models.Authentication.Response.Interfaces;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Response
{
    public sealed class ValidationLoginOtpResponse : IAuthenticationResponse
    {
        public string Token { get; set; }
        public string DashboardUrl { get; set; }
    }
}
