using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// The scheduled transfers of a brokerage account (by its id) due in the range, of the statuses
    /// given, a page of them.
    /// </summary>
    public sealed class GetScheduledTransferRequest
    {
        public (DateTime From, DateTime To) Range { get; set; }
        public int AccountId { get; set; }
        public int ItemPerPage { get; set; }
        public int PageNumber { get; set; }
        public List<ScheduledTransferStatus> ScheduledStatuses { get; set; }
    }

    public sealed class GetScheduledTransferResponse
    {
        public IEnumerable<ScheduledTransferResponse> ScheduledTransfers { get; set; }
    }

    /// <summary>Where a scheduled transfer stands: none of it sent yet, some sent, all sent, or cancelled; a bank's scheduled transfer waiting for its day, or being sent.</summary>
    public enum ScheduledTransferStatus
    {
        NotYetStarted,
        InProgress,
        Completed,
        Cancelled,
        Scheduled,
        Pending
    }
}
