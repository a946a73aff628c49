using System;

namespace Jalvitor.Udb.Models.Enrollment.Person
{
    /// <summary>
    /// The identification as the identity edit screen sends it (its PIP record): the name on the ID, the ID's number,
    /// type, issuing state and expiry, and the document's images and country kept from before.
    /// </summary>
    public sealed partial class ApplicantIdentificationPip
    {
        public DateTime ExpirationDate { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string IssuingState { get; set; }
        public string PrimaryId { get; set; }
        public string IdType { get; set; }
        public string CountryCode { get; set; }
        public string Front { get; set; }
        public string Back { get; set; }
        public string Selfie { get; set; }
    }
}
