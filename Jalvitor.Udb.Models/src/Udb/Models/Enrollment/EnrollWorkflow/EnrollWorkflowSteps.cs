using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.EnrollWorkflow
{
    /// <summary>
    /// A step of the user's enrollment workflow (api/Workflow/steps): its id, whether it may be
    /// skipped, whether it is the one the user is on, its title, the route of its screen and whether
    /// it is done.
    /// </summary>
    public sealed partial class EnrollWorkflow
    {
        public int StepId { get; set; }
        public bool Optional { get; set; }
        public bool IsCurrentStep { get; set; }
        public string Description { get; set; }
        public string NavigateToRoute { get; set; }
        public bool CompleteStep { get; set; }
    }

    /// <summary>The steps a removal names: those with a screen's route, or those without one.</summary>
    public sealed class EnrollWorkflowStep
    {
        public bool ContainsNavigateTo { get; set; }
    }

    /// <summary>How a change of the workflow's steps is made.</summary>
    public sealed class EnrollWorkflowRequest
    {
        public enum Request
        {
            InsertLast,
            Modify,
        }
    }

    /// <summary>
    /// A change of the workflow's steps: a step inserted last, steps modified by their id, or the
    /// steps the filter names removed.
    /// </summary>
    public sealed class EnrollmentWorkflowRequest
    {
        public EnrollWorkflowStep EnrollWorkflow { get; set; }
        public EnrollWorkflowRequest.Request Method { get; set; }
        public EnrollWorkflow Workflow { get; set; }
        public List<EnrollWorkflow> WorkflowSteps { get; set; }
        public bool RemoveSteps { get; set; }
    }
}
