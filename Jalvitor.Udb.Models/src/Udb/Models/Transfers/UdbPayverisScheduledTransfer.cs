/*
 * Describes a scheduled transfer whose frequency has its own enum. It is one-time only at OneTime
 * and carries an external id and an external flag.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class UdbPayverisScheduledTransfer : UdbScheduledTransfer<PayverisFrequency>, IUdbBankScheduledTransfer, IHasExternalScheduledTransferId
    {
        public override bool IsOneTime => Frequency == PayverisFrequency.OneTime;

        public long ExternalScheduledTransferId { get; set; }
        public bool IsExternal { get; set; }
    }
}
