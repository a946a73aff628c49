using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Enrollment.Person;

namespace Jalvitor.Udb.Models.Enrollment.Common
{
    /// <summary>
    /// The profile the app keeps with its user (UdbUser.Profile): the enrollment the edit screens
    /// change and save with the user.
    /// </summary>
    public sealed class UdbUserLocalProfile
    {
        public ProfileEnrollment Enrollment { get; set; } = new ProfileEnrollment();
    }

    /// <summary>
    /// The applicant's enrollment as the edit screens read it: the occupation, the names, the
    /// application and the last validation error.
    /// </summary>
    public sealed class ProfileEnrollment
    {
        public OccupationDetails OccupationDetails { get; set; } = new OccupationDetails();
        /// <summary>The name as the back end's records give it, and how it was made.</summary>
        public EnrollmentPersonName APINames { get; set; } = new EnrollmentPersonName();
        /// <summary>The name the applicant entered.</summary>
        public EnrollmentPersonName PersonName { get; set; } = new EnrollmentPersonName();
        public ApplicationProduct ApplicationDetails { get; set; } = new ApplicationProduct();
        public OLBServiceResponse Error { get; set; }
    }

    /// <summary>
    /// A name of the applicant: the name to show and how it came to be (CreationMethodId).
    /// </summary>
    public sealed class EnrollmentPersonName
    {
        public int CreationMethodId { get; set; }
        public string AppropriateName { get; set; }
    }

    /// <summary>
    /// A service's error: its message and the messages of each field (by field name).
    /// </summary>
    public sealed class OLBServiceResponse
    {
        public string Message { get; set; }
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> ValidationMessages { get; set; } = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
    }
}
