/*
 * Holds one scheduled payment to a payee: amount, start date, frequency, payment counts,
 * confirmation number and memo. It also carries stop, e-bill, payment method and alert settings.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    using System;
    using Jalvitor.Udb.Models.Constants;
    using Jalvitor.Udb.Models.Payees;

    public sealed class UdbScheduledPaymentDetails : IHasAmount, IHasStartingDate, IHasProcessingDate
    {
        public decimal Amount { get; set; }

        public DateTime? StartSendingDate { get; set; }

        /// <summary>
        /// Nothing is stored here, so every instance reports the same
        /// GlobalConstants.ProcessingDate at the moment of the read.
        /// </summary>
        public DateTime ProcessingDate => GlobalConstants.ProcessingDate;

        public long PayeeId { get; set; }

        public long ScheduledPaymentId { get; set; }

        public string Memo { get; set; }

        public long ConfirmationNumber { get; set; }

        public ScheduledTransferFrequency Frequency { get; set; }

        /// <summary>
        /// The scheduled count and the pending count are set independently. Nothing here keeps the
        /// pending count at or below the scheduled one.
        /// </summary>
        public int ScheduledNumberOfPayments { get; set; }

        public int TotalPendingNumberOfPayments { get; set; }

        // Stop Payment Specific
        public bool IsIChooseStop { get; set; }

        public long BillerAddresId { get; set; }

        public EBillAutoPay EBillAutoPay { get; set; }

        public EBillsStatus EBillStatus { get; set; }

        public PaymentMethod PaymentMethod { get; set; }

        public PaymentAlert Alert { get; set; }

        /// <summary>
        /// NotifyNewDate is nullable and separate from StartSendingDate.
        /// </summary>
        public bool NotifySeries { get; set; }

        public DateTime? NotifyNewDate { get; set; }
    }
}
