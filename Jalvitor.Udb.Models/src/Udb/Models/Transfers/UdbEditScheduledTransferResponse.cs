/*
 * Holds the result of editing a scheduled transfer: the edited transfer, its details in
 * bank/borrow or payment form, and any error, with flags telling which details were set.
 */
using Jalvitor.Udb.Models.Transfers.Enums;
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class UdbEditScheduledTransferResponse
    {
        private IUdbBankScheduledTransfer _ScheduledTransfer;
        public IUdbBankScheduledTransfer ScheduledTransfer { set => _ScheduledTransfer = value; }

        private UdbEditScheduledDetailsResponse _ScheduledTransferDetails;
        public UdbEditScheduledDetailsResponse ScheduledTransferDetails { set => _ScheduledTransferDetails = value; }

        private UdbEditScheduledTransferError _Error;
        public UdbEditScheduledTransferError Error { get => _Error; set => _Error = value; }

        /// <summary>
        /// False when Error is null; otherwise it is whatever Error.HasErrors reports.
        /// </summary>
        public bool HasErrors => null != _Error && _Error.HasErrors;
    }
    public sealed class UdbEditScheduledDetailsResponse
    {
        private ScheduledTransferDetails _BankBorrowDetails;
        public ScheduledTransferDetails BankBorrowDetails { set => _BankBorrowDetails = value; }

        private UdbScheduledPaymentDetails _PaymentDetails;
        public UdbScheduledPaymentDetails PaymentDetails { set => _PaymentDetails = value; }

        /// <summary>
        /// Both flags can be true or both false, because neither setter clears the other field.
        /// </summary>
        public bool IsBankBorrow => null != _BankBorrowDetails;

        public bool IsPayment => null != _PaymentDetails;
    }
}
