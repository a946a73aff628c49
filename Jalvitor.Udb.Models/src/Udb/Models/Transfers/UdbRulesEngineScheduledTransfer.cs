/*
 * Describes a scheduled transfer whose frequency is a TransferFrequency. It is one-time only at
 * Once and carries an external flag and an optional series id.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    using System;

    using Jalvitor.Udb.Models.Enums;

    public sealed class UdbRulesEngineScheduledTransfer : UdbScheduledTransfer<TransferFrequency>,
        IUdbBankScheduledTransfer, IHasTransferSeriesId
    {
        public override bool IsOneTime => Frequency == TransferFrequency.Once;

        public bool IsExternal { get; set; }

        public Guid? TransferSeriesId { get; set; }
    }
}
