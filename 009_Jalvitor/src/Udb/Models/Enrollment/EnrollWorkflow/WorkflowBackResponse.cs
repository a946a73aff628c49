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
    }
}
