namespace Jalvitor.Udb.Models.Enrollment.EnrollWorkflow
{
    /// <summary>
    /// The kind of a workflow's current step where the applicant's identity is taken by hand: the SSN, the
    /// know-your-customer questions, or the electronic identity check.
    /// </summary>
    public enum WorkflowStepTypes
    {
        Ssn,
        Kyc,
        Ekyc
    }
}
