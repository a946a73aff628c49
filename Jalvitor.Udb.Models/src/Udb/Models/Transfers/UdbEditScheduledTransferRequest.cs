/*
 * Carries an edit to a scheduled transfer: three set-only sub-requests for bank, borrow or
 * payment, each with an Is flag that turns true once it is assigned, plus occurrence, schedule and
 * account ids, date and type.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class UdbEditScheduledTransferRequest
    {
        private UdbEditScheduledTransferBank _EditScheduledTransferRequestBank;
        public UdbEditScheduledTransferBank EditScheduledTransferRequestBank { set => _EditScheduledTransferRequestBank = value; }

        private UdbEditScheduledTransferBorrow _EditScheduledTransferRequestBorrow;
        public UdbEditScheduledTransferBorrow EditScheduledTransferRequestBorrow { set => _EditScheduledTransferRequestBorrow = value; }

        private UdbRecurrentPaymentRequest _EditScheduledTransferRequestPayment;
        public UdbRecurrentPaymentRequest EditScheduledTransferRequestPayment { set => _EditScheduledTransferRequestPayment = value; }

        /// <summary>
        /// The three flags are independent; nothing stops more than one being true, so the order
        /// callers test them in decides the outcome.
        /// </summary>
        public bool IsBank => null != _EditScheduledTransferRequestBank;

        public bool IsBorrow => null != _EditScheduledTransferRequestBorrow;

        public bool IsPayment => null != _EditScheduledTransferRequestPayment;

        public int AccountId { get; set; }
        public long OccurrenceId { get; set; }
        public int ReceivingAccountId { get; set; }
        public long ScheduleTransferId { get; set; }
        public int SendingAccountId { get; set; }
        public System.DateTime TransferDate { get; set; }
        public Jalvitor.Udb.Models.Enums.TransferType TransferType { get; set; }
        /// <summary>
        /// A RecurrentPaymentRequest, not the UdbRecurrentPaymentRequest behind IsPayment, so
        /// setting only this leaves IsPayment false.
        /// </summary>
        public RecurrentPaymentRequest Payment { get; set; }
    }
}
