using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// The enrollment's state as the cache keeps it (JalvitorStatic.UserStateModel): the state of
    /// the individual application and of the auto loan's.
    /// </summary>
    public sealed class UserStateModel
    {
        public EnrollmentStateDataModel SelectedStateDataModel { get; set; }
        public EnrollmentStateDataModel SelectedAutoLoanDataModel { get; set; }
    }

    /// <summary>
    /// An application's state: its applicants and the one it created.
    /// </summary>
    public sealed class EnrollmentStateDataModel
    {
        public List<StateApplicant> Applicants { get; set; } = new List<StateApplicant>();
        public int CreatedApplicantID { get; set; }
    }

    /// <summary>
    /// An applicant of the state: whether it is the primary one, its person and its legal name.
    /// </summary>
    public sealed class StateApplicant
    {
        public bool PrimaryInd { get; set; }
        public StateApplicantPerson Person { get; set; } = new StateApplicantPerson();
        public LegalNameModel LegalName { get; set; } = new LegalNameModel();
    }

    public sealed class StateApplicantPerson
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string NameSuffix { get; set; }
    }
}
