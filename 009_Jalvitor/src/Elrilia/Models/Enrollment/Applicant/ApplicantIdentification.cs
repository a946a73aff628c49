using System;

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    public sealed class ApplicantIdentification
    {
        public string IdentificationTypeName { get; set; }
        public string Number { get; set; }
        public string IssuingCountry { get; set; }
        public string IssuingState { get; set; }
        /// <summary>
        /// Both dates are nullable, so an identification may arrive without an issue or expiry
        /// date.
        /// </summary>
        public DateTime? IssuingDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public IdVerificationSession IdVerificationSession { get; set; }
        /// <summary>A passport whose expiry date has passed.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsPassportExpired => string.Equals(IdentificationTypeName, "Passport", StringComparison.OrdinalIgnoreCase) && ExpirationDate < DateTime.Today;
    }
}
