namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// Where the enrollment wizard goes after a step: its next question, or the review of the section.
    /// </summary>
    public enum NextStep
    {
        Question,
        Review
    }
}
