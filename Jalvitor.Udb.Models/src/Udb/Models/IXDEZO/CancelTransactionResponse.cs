/*
 * Answers a cancel request with a sequence of scheduled transfers.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class CancelTransactionResponse
    {
        public System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.ScheduledTransfers> ScheduledTransfers { get; set; }
    }
}
