/*
 * Describes a scheduled investment transfer with a ScheduleFrequency. It is one-time only at
 * OneTime and also carries a series id and a milestone transaction type.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    using System;
    using Jalvitor.Udb.Models.Transfers.Enums;

    public sealed class UdbInvestScheduledTransfer : UdbScheduledTransfer<ScheduleFrequency>, IHasTransferSeriesId
    {
        public override bool IsOneTime => Frequency == ScheduleFrequency.OneTime;

        public Guid? TransferSeriesId { get; set; }

        public MilestoneTransactionType MilestoneTransactionType { get; set; }
    }
}
