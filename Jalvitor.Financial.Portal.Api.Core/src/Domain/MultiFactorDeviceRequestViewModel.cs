/*
 * Extends the inherited Device members with a one-time code submission, its delivery method, user
 * name, challenge token and remember-device choice.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class MultiFactorDeviceRequestViewModel : Device
    {
        #region Class Properties
        public OtpDeliveryMethod AuthenticationMethod { get; set; }
        public string UserName { get; set; }
        public Guid ChallengeToken { get; set; }
        [Required]
        [StringLength(6, MinimumLength = 6)]
        public string OTP { get; set; }
        /// <summary>
        /// Nullable, so an omitted choice stays distinct from an explicit false.
        /// </summary>
        public bool? RememberDevice { get; set; }
        #endregion
    }
}
