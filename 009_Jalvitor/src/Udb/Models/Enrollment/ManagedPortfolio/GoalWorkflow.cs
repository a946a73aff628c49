namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// A goal offered for a birth date and income (no member is read by the client yet).
    /// </summary>
    public sealed class GoalWorkflow
    {
    }
}
