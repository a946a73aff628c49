using System;

namespace Jalvitor.Udb.Models.Enrollment.Applicant
{
    public class Applicant
    {
        public string Name { get; set; }
        public Guid ApplicantId { get; set; }
        public string Type { get; set; }
        public string IdentityId { get; set; }
    }
}
