/*
 * Request to set SSN and date of birth on top of the matching fields inherited from
 * UserMatchRequest.
 */
using Jalvitor.Identity.Client.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Udb.Login.Core.Models.UserProfile.Request
{
    public sealed class UpdateSsnDobRequest : UserMatchRequest
    {
        [Required]
        public string SSN { get; set; }

        /// <summary>
        /// DOB is nullable, so Required turns down a missing date, which a plain DateTime could not
        /// express.
        /// </summary>
        [Required]
        public DateTime? DOB { get; set; }
    }
}
