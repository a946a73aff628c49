namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// The investing-history answers of a managed-portfolio application (sent as is; no member is set by the client).
    /// </summary>
    public sealed partial class SaveInvestingHistory
    {
    }
}
