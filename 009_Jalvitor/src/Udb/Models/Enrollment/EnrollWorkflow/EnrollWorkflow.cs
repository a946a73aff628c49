namespace Jalvitor.Udb.Models.Enrollment.EnrollWorkflow
{
    /// <summary>
    /// An enrollment workflow (api/Workflow/...): by name, or the one an application follows.
    /// </summary>
    public sealed class EnrollWorkflow
    {
        /// <summary>
        /// The e-mail of the user already registered under the applicant's SSN, when there is one.
        /// </summary>
        public string ExistingSSNUserEmail { get; set; }
    }
}
