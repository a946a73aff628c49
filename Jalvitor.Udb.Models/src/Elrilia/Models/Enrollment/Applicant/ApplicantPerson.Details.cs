using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.Person;

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    /// <summary>
    /// The applicant as the one-field edit screens hold it (EditSingleInputFieldsViewModel): its details
    /// (the person's names, birth date and marital status, its contact preferences, citizenship and
    /// dependents), and its e-mails and phones.
    /// </summary>
    public sealed partial class ApplicantPerson
    {
        public List<ApplicantEmail> ApplicantEmails { get; set; } = new List<ApplicantEmail>();
        public List<ApplicantPhone> ApplicantPhones { get; set; } = new List<ApplicantPhone>();
    }

    public sealed class ApplicantDetails
    {
        public ApplicantDetailsPerson Person { get; set; } = new ApplicantDetailsPerson();
        public Citizenship Citizenship { get; set; }
        public int NumberOfDependents { get; set; }
    }

    public sealed class ApplicantDetailsPerson
    {
        public ApplicantBasicInformation BasicInformation { get; set; } = new ApplicantBasicInformation();
        public ApplicantContactPreferences ContactPreferences { get; set; } = new ApplicantContactPreferences();
    }

    public sealed class ApplicantBasicInformation
    {
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }
        public DateTime? Birthdate { get; set; }
        public string MidsizeMaritalStatus { get; set; }
    }

    public sealed class ApplicantContactPreferences
    {
        public string Email { get; set; }
        public ApplicantPhone ContactPhone { get; set; }
        /// <summary>The consents given with the contact (the edit screen's check box options).</summary>
        public List<string> ConsentPermissions { get; set; }
    }

    public sealed class ApplicantEmail
    {
        public string Address { get; set; }
        public string Type { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsPrimary { get; set; }
    }
}
