/*
 * Holds one edit to a scheduled transfer, with stored input values and read-only flags derived
 * from them. The flags are recomputed on every read, so they follow whatever was last set.
 * ProcessingDate is never stored and is read through from GlobalConstants.ProcessingDate each
 * time. The class is abstract, so an edit request is built as a derived type.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    using System;
    using Jalvitor.Udb.Models.Constants;
    using Jalvitor.Udb.Models.Enums;
    using Jalvitor.Udb.Models.Payees;
    using Jalvitor.Udb.Models.Transfers.Enums;

    public abstract class UdbEditScheduledTransferBase : IHasAmount, IHasStartingDate, IHasProcessingDate,
        IHasInternalAccountFrom, IHasExternalAccountFrom, IHasTransferSeriesId, IHasExternalScheduledTransferId
    {
        public decimal Amount { get; set; }

        public DateTime? StartSendingDate { get; set; }

        public TransferFrequency TransferFrequency { get; set; }

        /// <summary>
        /// Only the date part of StartSendingDate is compared with DateTime.Today on the local
        /// clock. A null start date compares unequal, so the result is false.
        /// </summary>
        public bool IsSameDay => StartSendingDate?.Date == DateTime.Today;

        public bool IsOneTimeSameDay => TransferFrequency == TransferFrequency.Once && IsSameDay;

        public bool ValidateDuplicate { get; set; }

        public bool AcceptWarning { get; set; }

        public int NumberOfTransfers { get; set; }

        public int PendingNumberOfTransfers { get; set; }

        public bool IsPendingOneTransferOnly => PendingNumberOfTransfers == 1;

        public SendUntil SendUntil { get; set; }

        public ScheduledTransferEditionType EditionType { get; set; }

        public DateTime ProcessingDate => GlobalConstants.ProcessingDate;

        /// <summary>
        /// This is true when either side is external; IsACHTransfer needs both. For example, with
        /// ExternalAccountFromId = 5 and IsToExternalAccount false, the transfer is external but
        /// not ACH.
        /// </summary>
        public bool IsExternalTransfer => IsFromExternalAccount || IsToExternalAccount;

        public bool IsFromExternalAccount => ExternalAccountFromId != null;

        public bool IsToExternalAccount { get; set; }

        public int? InternalAccountFromId { get; set; }

        public long? ExternalAccountFromId { get; set; }

        public bool IsACHTransfer => IsFromExternalAccount && IsToExternalAccount;

        public bool IsEditNextTransfer => EditionType == ScheduledTransferEditionType.NextTransfer;

        public bool IsEditSeries => EditionType == ScheduledTransferEditionType.Series;

        public Guid? TransferSeriesId { get; set; }

        public long ExternalScheduledTransferId { get; set; }
    }
}
