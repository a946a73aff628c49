/*
 * Result of checking a registration code; it adds UpdateEmailToken, a name that
 * UpdateUserEmailRequest shares.
 */
using Jalvitor.Udb.Login.Core.Models.Otp.Response;
using System;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Response
{
    public sealed class ValidateRegistrationOtpResponse : ValidateOtpResponse
    {
        public Guid UpdateEmailToken { get; set; }
    }
}
