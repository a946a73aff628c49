using System;
using System.Collections.Generic;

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

        /// <summary>The signed-in session's token.</summary>
        public string Key { get; set; }

        /// <summary>The service asked for (UdbSsnDobAccountServices).</summary>
        public string Data { get; set; }

        /// <summary>The applicant whose SSN is verified, by the ids the bank knows it under.</summary>
        public List<DetailsUdbEntity> UdbDetailsEntity { get; set; }

        /// <summary>The SSN searched for; none when the applicant's SSN on file is verified again.</summary>
        public List<UdbSearchEntity> ApplicantSearchEntity { get; set; }

        public string AllowCreate { get; set; }

        /// <summary>The date of birth as typed, the SSN (digits) and the application, as the SSN step sends them.</summary>
        public string DateAsString { get => DateOfBirth; set => DateOfBirth = value; }
        public string Ssn { get; set; }
        public Guid ApplicationId { get; set; }
    }

    /// <summary>
    /// An applicant of an application, by the ids the bank keeps it under.
    /// </summary>
    public sealed class DetailsUdbEntity
    {
        public string ApplicantProductEntityID { get; set; }
        public string ApplicantLookupEntityID { get; set; }
        public string PrimaryApplicantCalnezoId { get; set; }
    }

    /// <summary>
    /// The SSN an applicant is searched by (digits only).
    /// </summary>
    public sealed class UdbSearchEntity
    {
        public string SocialSecurityNbr { get; set; }
    }

    /// <summary>
    /// The services of the SSN and date of birth update, by name.
    /// </summary>
    public static class UdbSsnDobAccountServices
    {
        public static class UdbUpdateSsnDob
        {
            /// <summary>A credit verification of the applicant's SSN (a hard inquiry).</summary>
            public const string HardInquiry = nameof(HardInquiry);
        }
    }

    /// <summary>
    /// The application's status after the SSN verification.
    /// </summary>
    public enum ApplicationStates
    {
        ExceededVerificationAttempts,
        Restricted,
        ProductNotValidForApplicant,
        Verified
    }
}
