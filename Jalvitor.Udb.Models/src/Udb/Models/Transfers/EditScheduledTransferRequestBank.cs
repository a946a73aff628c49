/*
 * Edits a bank scheduled transfer, always as internal and never as pending-one-only, taking the
 * nickname from TransferRequest.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class EditScheduledTransferRequestBank : EditScheduledTransferRequest
    {
        public TransferRequestBank TransferRequest { get; set; }

        public override bool IsFromInternal => true;

        public override bool IsPendingOneTransferOnly => false;

        /// <summary>
        /// TransferRequest must be set before this is read, or the getter throws.
        /// </summary>
        public override string AccountToNickName => TransferRequest.AccountToNickName;
    } 
}
