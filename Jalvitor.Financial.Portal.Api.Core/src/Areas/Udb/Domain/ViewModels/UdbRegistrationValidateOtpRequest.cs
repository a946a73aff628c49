/*
 * Carries a registration one-time code with the user id and the registration and challenge tokens
 * it is checked against.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels
{
    public sealed class UdbRegistrationValidateOtpRequest
    {
        public string Otp { get; set; }
        
        public int UserId { get; set; }
        
        public Guid RegistrationToken { get; set; }
        
        public Guid ChallengeToken { get; set; }
    }
}
