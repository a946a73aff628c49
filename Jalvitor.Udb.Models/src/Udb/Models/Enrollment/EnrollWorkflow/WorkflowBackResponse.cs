namespace Jalvitor.Udb.Models.Enrollment.EnrollWorkflow
{
    /// <summary>
    /// The answer of moving an application a step forward or back in its workflow
    /// (api/Workflow/app/{id}/moveforward, .../moveback), and the request that sends an applicant's
    /// application back to a step for amendment: the step's location.
    /// </summary>
    public sealed class WorkflowBackResponse
    {
        public string CurrentLocation { get; set; }

        /// <summary>The enrollment cache's workflow (the home address step): its cache, journey, data, error and the next step's page.</summary>
        public string CacheId { get; set; }
        public WorkflowJourneys WorkflowJourneys { get; set; }
        public WorkflowData WorkflowData { get; set; }
        public string Error { get; set; }
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.PageIndex PageIndex { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.EnrollWorkflow
{
    /// <summary>
    /// Starts an application's workflow at a step (api/Workflow/app/{id}/start): the application,
    /// the step and the name the workflow shows.
    /// </summary>
    public sealed class WorkflowStartRequest
    {
        public System.Guid ApplicationID { get; set; }
        public string ApplicationStep { get; set; }
        public string DisplayName { get; set; }
    }
}
