/*
 * Holds an applicant's identity document together with the person and address it names.
 * IssueState, IdNumber, DateIssued and DateExpired hold no state of their own: each reads and
 * writes IssuingState, Number, IssuingDate or ExpirationDate, so setting either name changes both.
 * IsPassportExpired is skipped by Json.NET and computed on each read.
 */
using System;

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    public sealed class ApplicantIdentification
    {
        public string IdentificationTypeName { get; set; }
        public string Number { get; set; }
        public string IssuingCountry { get; set; }
        public string IssuingState { get; set; }
        public DateTime? IssuingDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        /// <summary>
        /// Carries the verification session linked to this identification; it stays null until
        /// something sets it.
        /// </summary>
        public IdVerificationSession IdVerificationSession { get; set; }
        /// <summary>The identification under the names the identity-details step reads, and the person and address it names.</summary>
        public string IssueState { get => IssuingState; set => IssuingState = value; }
        public string IdNumber { get => Number; set => Number = value; }
        public DateTime? DateIssued { get => IssuingDate; set => IssuingDate = value; }
        /// <summary>
        /// DateExpired is ExpirationDate under another name, so setting it also drives
        /// IsPassportExpired. That check needs the type name to equal "Passport" in any letter case
        /// and the date to fall before today; a null date compares as false, so it never counts as
        /// expired.
        /// </summary>
        public DateTime? DateExpired { get => ExpirationDate; set => ExpirationDate = value; }
        public DateTime? DateOfBirth { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public Jalvitor.Udb.Models.Enrollment.Person.Address Address { get; set; }
        /// <summary>A passport whose expiry date has passed.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsPassportExpired => string.Equals(IdentificationTypeName, "Passport", StringComparison.OrdinalIgnoreCase) && ExpirationDate < DateTime.Today;
    }
}
