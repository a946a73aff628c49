using System;

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    public sealed class ApplicantPhone
    {
        /// <summary>
        /// Phones are keyed by a public Guid, not by an integer id.
        /// </summary>
        public Guid PublicId { get; set; }
        public string Number { get; set; }
        public string PhoneType { get; set; }
        /// <summary>The phone as the application's contact step keeps it: its country code, kind and state.</summary>
        public int CountryCode { get; set; }
        public string Type { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsPrimary { get; set; }
    }
}
