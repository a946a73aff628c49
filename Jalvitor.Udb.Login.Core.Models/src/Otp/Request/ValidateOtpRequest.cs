/*
 * Body for checking a login one-time code with the device data from Device; it carries
 * ChallengeToken and AuthenticationToken, and the latter shares its name with the token
 * GetLoginOtpResponse returns.
 */
using Jalvitor.Identity.Client.Enums;
using Jalvitor.Identity.Client.Models;
using Jalvitor.Udb.Login.Core.Enums;
using OtpDeliveryMethod = Jalvitor.Financial.Portal.Api.Core.Domain.OtpDeliveryMethod;
using Jalvitor.Udb.Login.Core.Models.Otp.Request;
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Request
{
    public sealed class ValidateOtpRequest : Device
    {
        public OtpDeliveryMethod AuthenticationMethod { get; set; }

        [Required]
        public string UserName { get; set; }
        public Guid ChallengeToken { get; set; }
        public Guid AuthenticationToken { get; set; }
        [Required]
        [StringLength(6, MinimumLength = 6)]
        public string OTP { get; set; }

        /// <summary>
        /// Nullable, so null (not sent) stays distinct from an explicit false.
        /// </summary>
        public bool? RememberDevice { get; set; }
    }
}
