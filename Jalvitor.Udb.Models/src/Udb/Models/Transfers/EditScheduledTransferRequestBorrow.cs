/*
 * Edits a borrow scheduled transfer, always as internal and never as pending-one-only, and records
 * whether one occurrence or more is edited.
 */
using Jalvitor.Udb.Models.Transfers.Enums;
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class EditScheduledTransferRequestBorrow : EditScheduledTransferRequest
    {
        public TransferRequestBorrow TransferRequest { get; set; }
        public ScheduledTransferEditionType EditionType { get; set; }
        /// <summary>
        /// True only for ScheduledTransferEditionType.Single; every other edition type gives false.
        /// </summary>
        public bool IsEditSingle { get => this.EditionType == ScheduledTransferEditionType.Single; }
        public override bool IsFromInternal => true;

        public override bool IsPendingOneTransferOnly => false;

        public override string AccountToNickName => TransferRequest.AccountToNickName;
    } 
}
