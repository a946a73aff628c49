namespace Jalvitor.Udb.Models.RemoteDeposit
{
    /// <summary>
    /// The service's summary of a posted deposit batch (its callers read no member of it yet).
    /// </summary>
    public sealed class BatchTransactionSummary
    {
    }
}
