/*
 * OTP challenge result: the code, a Guid authentication token and a user hash, all set-only.
 */
using System;

namespace Jalvitor.Udb.Models.Authentication
{
    public sealed class OtpChallengeResponse
    {
        public OtpChallengeResponse()
        {
        }

        public string Otp { private get; set; }
        public Guid AuthenticationToken { private get; set; }
        public string UserHash { private get; set; }
    }
}
