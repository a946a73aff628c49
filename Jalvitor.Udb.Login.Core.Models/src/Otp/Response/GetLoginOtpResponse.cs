/*
 * Response for a login code request, holding the code and an AuthenticationToken; it does not
 * derive from GetOtpResponse, so it has no Success or Message.
 */
using System;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Response
{
    public sealed class GetLoginOtpResponse
    {
        public string Otp { get; set; }
        public Guid AuthenticationToken { get; set; }
    }
}
