using System;

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    /// <summary>An applicant of the user's enrollment workflow: its id, names and date of birth.</summary>
    public sealed class AccountApplicant
    {
        public Guid AppId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? Dob { get; set; }
    }
}
