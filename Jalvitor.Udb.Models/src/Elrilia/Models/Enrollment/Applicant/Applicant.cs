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
        /// <summary>
        /// The applicant's details as the one-field edit screens read them (an ApplicantPerson's
        /// ApplicantPerson: a member of the base, as a class can't hold a member of its own name).
        /// </summary>
        public ApplicantDetails ApplicantPerson { get => _details ??= new ApplicantDetails(); set => _details = value; }
        private ApplicantDetails _details;
    }
}
