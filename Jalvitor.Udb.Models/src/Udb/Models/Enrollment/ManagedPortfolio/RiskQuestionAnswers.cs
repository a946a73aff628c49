namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// A risk question with its answers, for an investing experience (no member is read by the client yet).
    /// </summary>
    public sealed partial class RiskQuestionAnswers
    {
    }
}
