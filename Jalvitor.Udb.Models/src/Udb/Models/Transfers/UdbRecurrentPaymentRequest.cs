/*
 * Describes a recurring payment edit and derives flags from the stored fields: the processing
 * date, alert checks, whether the series ends after a count, and whether one payment or the whole
 * series is edited.
 */
using Jalvitor.Udb.Models.Payees.Enums;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Transfers.Enums;
using System;
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class UdbRecurrentPaymentRequest : IHasStartingDate, IHasAmount, IHasProcessingDate
    {
        private long _SchedulePaymentId;
        public long SchedulePaymentId { set => _SchedulePaymentId = value; }

        private long _PayeeId;
        public long PayeeId { get => _PayeeId; set => _PayeeId = value; }

        private int _AccountFromId;
        public int AccountFromId { get => _AccountFromId; set => _AccountFromId = value; }

        private int _NumberOfTransfers;
        public int NumberOfTransfers { set => _NumberOfTransfers = value; }

        private string _Memo;
        public string Memo { get => _Memo; set => _Memo = value; }

        private PaymentFrequencies _PaymentFrequencies;
        public PaymentFrequencies PaymentFrequencies { get => _PaymentFrequencies; set => _PaymentFrequencies = value; }

        private PaymentAlert _PaymentAlerts;
        public PaymentAlert PaymentAlerts { get => _PaymentAlerts; set => _PaymentAlerts = value; }

        private bool _RepeatUntilCanceled;
        public bool RepeatUntilCanceled { set => _RepeatUntilCanceled = value; }

        private ScheduledTransferEditionType _EditionType;
        public ScheduledTransferEditionType EditionType { get => _EditionType; set => _EditionType = value; }

        private System.DateTime? _StartSendingDate;
        public System.DateTime? StartSendingDate { set => _StartSendingDate = value; }

        private decimal _Amount;
        public decimal Amount { get => _Amount; set => _Amount = value; }

        /// <summary>
        /// Falls back to DateTime.Now, read again on every get, so an unset start date gives a
        /// moving local time.
        /// </summary>
        public System.DateTime ProcessingDate => _StartSendingDate.HasValue ? _StartSendingDate.Value : System.DateTime.Now;

        /// <summary>
        /// A null PaymentAlerts gives false, because the lifted comparison with null is false;
        /// otherwise this is true only when the value equals DateTime.Today, today at 00:00, so any
        /// other time of day gives false.
        /// </summary>
        public bool IsSent => _PaymentAlerts?.AlertOnNumberOfDaysBefore == DateTime.Today;

        /// <summary>
        /// Null alerts give false; only an AlertOnNumberOfPayments of 0 gives true.
        /// </summary>
        public bool NotifyMeNumberOfPayments => _PaymentAlerts?.AlertOnNumberOfPayments == 0;

        /// <summary>
        /// For example, 12 transfers gives true, while 0, the unset value, gives false.
        /// </summary>
        public bool EndOnNumberOfPayments => _NumberOfTransfers > 0;

        public bool IsEditNextTransfer => _EditionType == ScheduledTransferEditionType.Single;

        /// <summary>
        /// Any EditionType other than Single or Series leaves both this and IsEditNextTransfer
        /// false.
        /// </summary>
        public bool IsEditSeries => _EditionType == ScheduledTransferEditionType.Series;
    }
}
