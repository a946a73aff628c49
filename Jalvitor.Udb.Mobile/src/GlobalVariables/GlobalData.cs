using Jalvitor.Udb.Mobile.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.GlobalVariables
{
    /// <summary>
    /// The enrollment in progress, held for the life of the process: the workflow and the step it
    /// is on; null while no enrollment runs.
    /// </summary>
    public static class GlobalData
    {
        public static WorkflowState Workflow { get; set; }
    }

    /// <summary>
    /// The step of the enrollment workflow the member is on.
    /// </summary>
    public sealed class WorkflowState
    {
        public WorkflowStepEnum Step { get; set; }
    }
}
