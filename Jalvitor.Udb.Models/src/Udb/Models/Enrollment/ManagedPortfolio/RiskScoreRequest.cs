namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The risk score that moves a managed-portfolio application on: its score and answers (RecommendedPortfolio.Members.cs).
    /// </summary>
    public sealed partial class RiskScoreRequest
    {
    }
}
