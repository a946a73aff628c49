namespace Jalvitor.Udb.Models.Enrollment.EnrollWorkflow
{
    /// <summary>
    /// An enrollment workflow (api/Workflow/...): by name, or the one an application follows; no
    /// caller reads a field of it yet.
    /// </summary>
    public sealed class EnrollWorkflow
    {
    }
}
