/*
 * Extends VerificationResponse with a Guid security-question request token that other code can set
 * but not read.
 */
using Jalvitor.Udb.Models.DeliveryMethod;
using System;

namespace Jalvitor.Udb.Models.Authentication
{
    public sealed class ValidateForgotPasswordOtpResponse : VerificationResponse
    {
        public ValidateForgotPasswordOtpResponse()
        {
        }

        public Guid UserSecurityQuestionRequestToken { private get; set; }
    }
}
