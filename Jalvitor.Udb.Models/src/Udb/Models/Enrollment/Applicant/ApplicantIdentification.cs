using System;

namespace Jalvitor.Udb.Models.Enrollment.Applicant
{
    /// <summary>
    /// An applicant's government identification as the enrollment's identity step keeps it: the ID's type, number,
    /// dates and issuer, the OFAC check and the ID held before, and whether the step's form is complete.
    /// </summary>
    public sealed class ApplicantIdentification
    {
        public string IDNumber { get; set; }
        public string IDType { get; set; }
        public DateTime? DateIssued { get; set; }
        public DateTime? DateExpired { get; set; }
        public string IssuedState { get; set; }
        public string IssuedCountry { get; set; }
        public bool? OFACVerified { get; set; }
        public string PreviousId { get; set; }
        public string PreviousIdType { get; set; }
        public bool? IsFormComplete { get; set; }
    }
}
