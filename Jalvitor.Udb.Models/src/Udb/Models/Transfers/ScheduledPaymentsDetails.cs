/*
 * Holds one scheduled payment to a payee as a details lookup returns it: ids, next date, amount,
 * recipient, frequency, alert, memo, confirmation number and dates. Each property only stores into
 * its backing field, with no checks or derived values. Assigning an instance to
 * ScheduledDetailsResponse.PaymentsDetails is what makes that response's IsPayment true.
 */
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Payees;
using System;
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class ScheduledPaymentsDetails
    {
        /// <summary>
        /// Nested payment data kept beside the flat fields below; nothing in this class keeps the
        /// two in step.
        /// </summary>
        public ScheduledPaymentData data { get; set; }

        private long _PayeeId;
        public long PayeeId { get => _PayeeId; set => _PayeeId = value; }

        private long _ScheduledPaymentId;
        public long ScheduledPaymentId { get => _ScheduledPaymentId; set => _ScheduledPaymentId = value; }

        private DateTime _NextTransfer;
        /// <summary>
        /// A DateTime left unset reads as DateTime.MinValue, so a missing next date shows as that
        /// value, not as null.
        /// </summary>
        public DateTime NextTransfer { get => _NextTransfer; set => _NextTransfer = value; }

        private decimal _Amount;
        public decimal Amount { get => _Amount; set => _Amount = value; }

        private string _Recipient;
        public string Recipient { get => _Recipient; set => _Recipient = value; }

        private ScheduledTransferFrequency _Frequency;
        public ScheduledTransferFrequency Frequency { get => _Frequency; set => _Frequency = value; }

        private PaymentAlert _Alert;
        public PaymentAlert Alert { get => _Alert; set => _Alert = value; }

        private string _Memo;
        public string Memo { get => _Memo; set => _Memo = value; }

        private string _ConfirmationNumber;
        public string ConfirmationNumber { get => _ConfirmationNumber; set => _ConfirmationNumber = value; }

        private string _PayFrom;
        public string PayFrom { set => _PayFrom = value; }

        private SendUntil _SendUntilOptions;
        public SendUntil SendUntilOptions { set => _SendUntilOptions = value; }

        private int _RemainingPayments;
        public int RemainingPayments { set => _RemainingPayments = value; }

        private Jalvitor.Udb.Models.Payees.PaymentMethod _RecipientType;
        /// <summary>
        /// This is the Payees namespace's PaymentMethod, written out in full beside the other
        /// imported namespaces.
        /// </summary>
        public Jalvitor.Udb.Models.Payees.PaymentMethod RecipientType { get => _RecipientType; set => _RecipientType = value; }

        private DateTime _ProcessingDate;
        public DateTime ProcessingDate { get => _ProcessingDate; set => _ProcessingDate = value; }

        private DateTime _DeliveryDate;
        public DateTime DeliveryDate { set => _DeliveryDate = value; }
    }
}
