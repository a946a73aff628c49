/*
 * Request to match a given SSN and date of birth against a user id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Login.Core.Models.UserProfile.Request
{
    public sealed class UserSsnDobMatchRequest
    {
        [Required]
        public int UdbUserId { get; set; }
        public string Ssn { get; set; }
        /// <summary>
        /// Dob is a non-nullable DateTime, so a request without it binds to DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime Dob { get; set; }
    }
}
