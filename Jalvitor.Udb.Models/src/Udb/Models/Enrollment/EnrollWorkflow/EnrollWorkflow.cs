namespace Jalvitor.Udb.Models.Enrollment.EnrollWorkflow
{
    /// <summary>
    /// An enrollment workflow (api/Workflow/...): by name, or the one an application follows.
    /// </summary>
    public sealed partial class EnrollWorkflow
    {
        /// <summary>
        /// The e-mail of the user already registered under the applicant's SSN, when there is one.
        /// </summary>
        public string ExistingSSNUserEmail { get; set; }

        /// <summary>
        /// The application the workflow is for, and the linked second one (a joint or cross-sold
        /// product), when there is one.
        /// </summary>
        public WorkflowApplication FirstWorkflow { get; set; }
        public WorkflowApplication SecondWorkflow { get; set; }
    }

    /// <summary>
    /// One application of a workflow: its product, confirmation number, source, how it is held,
    /// its applicant (or applicants, by role) and how they relate to each other and the account.
    /// </summary>
    public sealed class WorkflowApplication
    {
        public System.Guid? ApplicationId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string ConfirmationNumber { get; set; }
        /// <summary>The step the application was left at (a workflow step's name, as the app's steps describe them).</summary>
        public string WorkflowStep { get; set; }
        public string AppType { get; set; }
        public string VestingType { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public Applicant.Applicant Applicant { get; set; }
        public System.Collections.Generic.List<Applicant.Applicant> ApplicantList { get; set; }
        public int RelationshipToApplicant1 { get; set; }
        public int RelationshipToApplicant2 { get; set; }
        public int RelationshipToAccount1 { get; set; }
        public int RelationshipToAccount2 { get; set; }
    }
}
