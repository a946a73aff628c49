namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The risk score and portfolio recommended for a questionnaire (no member is read by the client yet).
    /// </summary>
    public sealed class RiskScoreResponse
    {
    }
}
