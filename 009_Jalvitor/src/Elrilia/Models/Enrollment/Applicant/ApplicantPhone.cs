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
    }
}
