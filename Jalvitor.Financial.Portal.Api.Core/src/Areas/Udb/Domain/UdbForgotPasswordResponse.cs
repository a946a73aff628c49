/*
 * Returns a password token, a phone number in masked form and an Otp string. MaskedPhone stores
 * whatever string it is given and applies no masking itself.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbForgotPasswordResponse
    {
        public Guid PasswordToken { get; set; }

        public string MaskedPhone
        {
            get => maskedPhone;
            set => maskedPhone = value;
        }

        public string Otp
        {
            get => otp;
            set => otp = value;
        }

        private string maskedPhone;
        private string otp;
    }
}
