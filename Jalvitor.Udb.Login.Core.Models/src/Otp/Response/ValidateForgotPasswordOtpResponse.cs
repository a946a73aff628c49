/*
 * Result of checking a forgot-password code; it adds UserSecurityQuestionRequestToken, a name that
 * GetSecurityQuestionRequest shares.
 */
using System;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Response
{
    public sealed class ValidateForgotPasswordOtpResponse : ValidateOtpResponse
    {
        public Guid UserSecurityQuestionRequestToken { get; set; }
    }
}
