namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// A transfer scheduled into a managed portfolio's goal (ScheduledTransferResponse.MpTransfers).
    /// </summary>
    public sealed class ScheduledTransferInvestment
    {
    }
}
