/*
 * Holds an applicant's personal, identification, residence and employment answers as plain
 * settable properties, all strings except the dates, NonResident and the employment status enum;
 * one constructor leaves them unset, the other also sets the applicant id.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Employment;

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    /// <summary>
    /// The applicant as the application's about step sends it (EditEmploymentViewModel): the person's
    /// details, and the employment: its status, occupation (or the previous one) and the employer.
    /// </summary>
    public sealed partial class ApplicantPerson
    {
        private string _firstName;

        /// <summary>
        /// Parameterless, so serializers and object initializers can build an empty applicant;
        /// ApplicantId keeps its default.
        /// </summary>
        public ApplicantPerson()
        {
        }

        /// <summary>
        /// Sets only ApplicantId; every property in this part stays unset until assigned.
        /// </summary>
        public ApplicantPerson(Guid applicantId) => ApplicantId = applicantId;

        public string LastName { get; set; }
        public string Ssn { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string IdType { get; set; }
        public string IdNumber { get; set; }
        public string IdState { get; set; }
        public string IdCountry { get; set; }
        public DateTime? IssuedDate { get; set; }
        public DateTime? IdExpiration { get; set; }
        public string OtherCitizenship { get; set; }
        public string MotherMaidenName { get; set; }
        public string BirthCountry { get; set; }
        public bool NonResident { get; set; }
        public string PreviousSsn { get; set; }
        public string Citizenship { get; set; }
        public string Gender { get; set; }
        public string HomeType { get; set; }
        public string MaritalStatus { get; set; }
        public string MembershipType { get; set; }
        /// <summary>
        /// Months and years at the address are strings, so a count arrives as text ("3", not 3) and
        /// is not checked here for being numeric.
        /// </summary>
        public string MonthsAtAddress { get; set; }
        public string MonthlyRentOrMortgage { get; set; }
        public string RelationshipToAccount { get; set; }
        public string YearsAtAddress { get; set; }

        /// <summary>
        /// A value type: left unset, it reads as the enum's zero value, not as null.
        /// </summary>
        public EmploymentStatusEnum SelectedEmploymentStatus { get; set; }
        public string Occupation { get; set; }
        public string PreviousOccupation { get; set; }
        public string EmployerName { get; set; }
        public string EmployerAddress1 { get; set; }
        public string EmployerAddress2 { get; set; }
        public string EmployerCity { get; set; }
        public string EmployerState { get; set; }
        public string EmployerZip { get; set; }
        public string YearsEmployed { get; set; }
    }
}
