/*
 * Holds a risk score and the recommended risk score, both as text.
 */
namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    public sealed class RiskScoreValue
    {
        public string riskScore { get; set; }
        public string recommendedRiskScore { get; set; }
    }
}
