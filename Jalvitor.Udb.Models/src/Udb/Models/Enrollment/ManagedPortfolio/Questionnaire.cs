namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The answered risk questionnaire a risk score is worked out from (sent as is; no member is set by the client).
    /// </summary>
    public sealed partial class Questionnaire
    {
    }
}
