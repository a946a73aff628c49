/*
 * Adds settable properties to the partial PersonBasicInformation for identity, ID document,
 * citizenship and housing details. Nothing is validated or converted, so each value is stored
 * exactly as assigned.
 */
using System;

namespace Jalvitor.Udb.Models.Enrollment.Person
{
    /// <summary>
    /// The person's identity and household details as the application's about step holds them, and the
    /// occupation held before (a retired or unemployed applicant's).
    /// </summary>
    public sealed partial class PersonBasicInformation
    {
        public string Ssn { get; set; }
        /// <summary>
        /// Nullable, so an unset birth date is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public string PrimaryPhone { get; set; }
        public string IdType { get; set; }
        public string IdNumber { get; set; }
        public string IdState { get; set; }
        public string IdCountry { get; set; }
        /// <summary>
        /// Both ID dates stay null until assigned.
        /// </summary>
        public DateTime? IssuedDate { get; set; }
        public DateTime? IdExpiration { get; set; }
        public string OtherCitizenship { get; set; }
        public string MotherMaidenName { get; set; }
        public string BirthCountry { get; set; }
        /// <summary>
        /// Defaults to false when never set.
        /// </summary>
        public bool NonResident { get; set; }
        public string PreviousSsn { get; set; }
        public string Gender { get; set; }
        public string HomeType { get; set; }
        public string MembershipType { get; set; }
        /// <summary>
        /// Months and years at the address are kept as text, so no numeric range is checked here.
        /// </summary>
        public string MonthsAtAddress { get; set; }
        public string MonthlyRentOrMortgage { get; set; }
        public string RelationshipToAccount { get; set; }
        public string YearsAtAddress { get; set; }
        public string PreviousOccupation { get; set; }
    }
}
