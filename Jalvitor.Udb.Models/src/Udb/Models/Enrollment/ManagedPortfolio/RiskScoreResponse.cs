namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The risk score and portfolio recommended for a questionnaire (its members in RecommendedPortfolio.Members.cs).
    /// </summary>
    public sealed partial class RiskScoreResponse
    {
    }
}
