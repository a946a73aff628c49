/*
 * Body for checking a forgot-password one-time code; it joins the device data from Device with the
 * user name, the PasswordToken from the earlier step and the six-character code.
 */
using Jalvitor.Udb.Login.Core.Enums;
using OtpDeliveryMethod = Jalvitor.Financial.Portal.Api.Core.Domain.OtpDeliveryMethod;
using Jalvitor.Udb.Login.Core.Interfaces;
using Jalvitor.Udb.Login.Core.Models.Otp.Request;
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Request
{
    public sealed class ValidateForgotPasswordOtpRequest : Device
    {
        public OtpDeliveryMethod AuthenticationMethod { get; set; }

        [Required]
        public string UserName { get; set; }

        [Required]
        public Guid PasswordToken { get; set; }

        /// <summary>
        /// Exactly six characters are allowed, and null or empty input is turned down, the same
        /// rule as on the other OTP request models.
        /// </summary>
        [Required]
        [StringLength(6, MinimumLength = 6)]
        public string OTP { get; set; }
        /// <summary>
        /// Unlike the login validation models, this is a plain bool, so when the field is left out
        /// it reads as false.
        /// </summary>
        public bool RememberDevice { get; set; }
    }
}
