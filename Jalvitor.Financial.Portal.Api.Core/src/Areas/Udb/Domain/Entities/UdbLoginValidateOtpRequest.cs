/*
 * Carries a login one-time code to be checked, with its delivery method, user name, challenge and
 * authentication tokens and an optional remember-device choice, on top of the inherited Device
 * members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.Entities
{
    public sealed class UdbLoginValidateOtpRequest : Device
    {
        public OtpDeliveryMethod AuthenticationMethod { get; set; }

        public string UserName { get; set; }

        public Guid ChallengeToken { get; set; }

        public Guid AuthenticationToken { get; set; }

        /// <summary>
        /// Model validation rejects a missing code or one not exactly six characters long.
        /// </summary>
        [Required]
        [StringLength(6, MinimumLength = 6)]
        public string OTP { get; set; }
        
        public bool? RememberDevice { get; set; }
    }
}
