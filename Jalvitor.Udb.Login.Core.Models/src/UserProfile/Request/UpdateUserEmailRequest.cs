/*
 * Request to change a user's email, tied by UpdateEmailToken to the same-named token in
 * ValidateRegistrationOtpResponse.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Udb.Login.Core.Models.UserProfile.Request
{
    public sealed class UpdateUserEmailRequest
    {
        public Guid UpdateEmailToken { get; set; }
        public int UdbUserId { get; set; }
        public string Email { get; set; }
    }
}
