namespace Jalvitor.Udb.Models.Enrollment.EnrollWorkflow
{
    /// <summary>
    /// The answer of moving an application a step forward or back in its workflow
    /// (api/Workflow/app/{id}/moveforward, .../moveback); no caller reads a field of it yet.
    /// </summary>
    public sealed class WorkflowBackResponse
    {
    }
}
