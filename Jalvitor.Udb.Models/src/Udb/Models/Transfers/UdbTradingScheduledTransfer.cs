/*
 * Describes a scheduled trading transfer with a ScheduleFrequency. It is one-time only at OneTime
 * and carries a series id and a transaction type.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    using System;
    using Jalvitor.Udb.Models.Transfers.Enums;

    public sealed class UdbTradingScheduledTransfer : UdbScheduledTransfer<ScheduleFrequency>, IHasTransferSeriesId
    {
        public override bool IsOneTime => Frequency == ScheduleFrequency.OneTime;

        public Guid? TransferSeriesId { get; set; }

        public TransactionType TransactionType { get; set; }
    }
}
