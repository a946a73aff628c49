/*
 * Body for checking a one-time code together with the device data inherited from Device; it
 * bundles the delivery method, user name, challenge token, code and remember-device choice into
 * one payload.
 */
using Jalvitor.Identity.Client.Models;
using Jalvitor.Udb.Login.Core.Enums;
using OtpDeliveryMethod = Jalvitor.Financial.Portal.Api.Core.Domain.OtpDeliveryMethod;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Request
{
    public sealed class MultiFactorDeviceRequestDto : Device
    {
        public OtpDeliveryMethod AuthenticationMethod { get; set; }
        public string UserName { get; set; }
        public Guid ChallengeToken { get; set; }

        /// <summary>
        /// Required turns down null and, by default, the empty string, and StringLength(6,
        /// MinimumLength = 6) allows exactly six characters: "123456" passes and "12345" fails.
        /// Length is counted in characters, so "abcdef" also passes.
        /// </summary>
        [Required]
        [StringLength(6, MinimumLength = 6)]
        public string OTP { get; set; }
        /// <summary>
        /// Because this is nullable, a request that leaves the field out (null) can be told apart
        /// from one that sends false.
        /// </summary>
        public bool?  RememberDevice { get; set; }
    }
}
