/*
 * Carries a forgot-password reply: a Guid token, a masked phone string and an OTP string, each
 * stored and returned unchanged by its property.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class ForgotPasswordResponse
    {
        /// <summary>
        /// Guid token; Guid.Empty if never assigned.
        /// </summary>
        private Guid passwordToken;
        private string maskedPhone;
        private string otp;

        public Guid PasswordToken { get => passwordToken; set { passwordToken = value; } }
        public string MaskedPhone { get => maskedPhone; set { maskedPhone = value; } }
        public string Otp { get => otp; set { otp = value; } }
    }
}
