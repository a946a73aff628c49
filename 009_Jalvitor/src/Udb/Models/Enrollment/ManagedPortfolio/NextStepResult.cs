namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The answer to saving a managed-portfolio application's goals (no member is read by the client yet).
    /// </summary>
    public sealed class NextStepResult
    {
    }
}
