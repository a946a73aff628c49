using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Documents;

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    /// <summary>
    /// An applicant as the submitted application answers it: the application it belongs to, its
    /// co-applicants, its documents, its check reports and its results (primary and secondary
    /// checks), its criminal records, age and gross (unmasked) SSN.
    /// </summary>
    public sealed partial class ApplicantPerson
    {
        [Newtonsoft.Json.JsonIgnore]
        public Guid ID => ApplicantId;
        [Newtonsoft.Json.JsonIgnore]
        public Jalvitor.Udb.Models.Enrollment.Application.Application Application { get; set; }
        /// <summary>The applicant the person stands for (the application's first) and its personal information (its first co-applicant).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public ApplicantPerson Applicant { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public ApplicantPerson PersonalInformation { get; set; }
        public List<ApplicantPerson> Applicants { get; set; } = new List<ApplicantPerson>();
        public List<ApplicantDocument> Documents { get; set; } = new List<ApplicantDocument>();
        public ApplicantReports Reports { get; set; } = new ApplicantReports();
        public string PrimaryResult { get; set; }
        public string SecondaryResult { get; set; }
        public List<string> CriminalRecords { get; set; }
        /// <summary>Whether the person is the application's primary applicant now.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool CurrentPrimary => IsPrimary || (Applicant?.IsPrimary ?? false);
        [Newtonsoft.Json.JsonIgnore]
        public int Age => Person?.Age ?? AgeOn(DateOfBirth);
        [Newtonsoft.Json.JsonIgnore]
        public string GrossSSN => Ssn ?? Person?.Ssn;
        /// <summary>The birth date as the accounts' search takes it (MM/dd/yyyy).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string LocalizedDate => GetBirthDate()?.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);

        public DateTime? GetBirthDate() => DateOfBirth ?? Person?.GetBirthDate();
        public string GetPrimaryResult() => PrimaryResult ?? Person?.GetPrimaryResult();
        public string GetSecondaryResult() => SecondaryResult;

        static int AgeOn(DateTime? birth)
        {
            if (birth == null)
                return 0;
            var today = DateTime.Today;
            var age = today.Year - birth.Value.Year;
            return birth.Value.Date > today.AddYears(-age) ? age - 1 : age;
        }
    }

    /// <summary>The applicant's check reports: ChexSystems'.</summary>
    public sealed class ApplicantReports
    {
        public CheckSystemsReport CheckSystems { get; set; } = new CheckSystemsReport();
    }

    public sealed class CheckSystemsReport
    {
        /// <summary>The ChexSystems record found (null when none).</summary>
        public string CheckSystem { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Person
{
    public sealed partial class PersonBasicInformation
    {
        /// <summary>The person's result of the primary check.</summary>
        public string PrimaryResult { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string GrossSSN => Ssn;
        public string GetPrimaryResult() => PrimaryResult;
        public DateTime? GetBirthDate() => BirthDate ?? DateOfBirth;
    }
}
