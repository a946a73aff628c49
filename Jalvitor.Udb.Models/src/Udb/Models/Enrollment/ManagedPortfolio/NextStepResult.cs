namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The answer to saving a managed-portfolio application's goals: whether the wizard's section is
    /// answered whole, and the step it goes on to.
    /// </summary>
    public sealed class NextStepResult
    {
        public bool CompletedSection { get; set; }
        public NextStep NextStep { get; set; }
    }
}
