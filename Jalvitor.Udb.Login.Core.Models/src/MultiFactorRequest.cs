/*
 * Asks for a one-time passcode by a chosen delivery method for a user, identified by user name and
 * challenge token.
 */
using Jalvitor.Udb.Login.Core.Enums;
using OtpDeliveryMethod = Jalvitor.Financial.Portal.Api.Core.Domain.OtpDeliveryMethod;
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models
{
    public class MultiFactorRequest
    {
        /// <summary>
        /// Not marked Required, so an omitted method leaves the enum's default value.
        /// </summary>
        public OtpDeliveryMethod AuthenticationMethod { get; set; }
        [Required]
        public string UserName { get; set; }
        [Required]
        public Guid ChallengeToken { get; set; }
    }
}
