/*
 * Extends UdbUserMatchRequest with an SSN string, a date of birth and a username, the inputs of a
 * user match.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbSsnDobMatchRequest : UdbUserMatchRequest
    {
        public string SSN
        {
            set
            {
            }
        }

        /// <summary>
        /// A non-nullable DateTime, so an unset date is DateTime.MinValue, unlike the nullable DOB
        /// of UdbUpdateSsnDobRequest.
        /// </summary>
        public DateTime DOB
        {
            set
            {
            }
        }

        public string Username { get; set; }
    }
}
