using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbUpdateSsnDobRequest : UdbUserMatchRequest
    {
        public string SSN
        {
            set
            {
            }
        }

        /// <summary>
        /// Nullable here, unlike the match request, so "no date given" stays distinct from any real
        /// date.
        /// </summary>
        public DateTime? DOB
        {
            set
            {
            }
        }

        public string Username { get; set; }
        public string DateOfBirth { get; set; }
        public string TaxIdNumber { get; set; }
    }
}
