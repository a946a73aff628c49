using System;

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    public class Applicant
    {
        public string Name { get; set; }
        /// <summary>
        /// ApplicantId is a Guid, but IdentityId here is a string, unlike the int IdentityId on
        /// Register.
        /// </summary>
        public Guid ApplicantId { get; set; }
        public Guid ApplicationId { get; set; }
        public string Type { get; set; }
        public string IdentityId { get; set; }
    }
}
