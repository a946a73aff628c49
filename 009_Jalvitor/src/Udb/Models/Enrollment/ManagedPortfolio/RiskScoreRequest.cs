namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The risk score that moves a managed-portfolio application on (sent as is; no member is set by the client).
    /// </summary>
    public sealed class RiskScoreRequest
    {
    }
}
