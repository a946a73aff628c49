/*
 * Request model for sending a registration one-time code; unlike GetOtpRequest it names the user
 * by ChallengeToken and UserId instead of a user name.
 */
using Jalvitor.Udb.Login.Core.Enums;
using OtpDeliveryMethod = Jalvitor.Financial.Portal.Api.Core.Domain.OtpDeliveryMethod;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Udb.Login.Core.Models.Otp.Request
{
    public  sealed class GetRegistrationOtpRequest
    {
        public OtpDeliveryMethod AuthenticationMethod { get; set; }

        [Required]
        public Guid ChallengeToken { get; set; }

        [Required]
        public int UserId { get; set; }
    }
}
