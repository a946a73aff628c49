using System;
using System.Runtime.Serialization;
using Jalvitor.Udb.Models.Payees.Enums;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// This contains information for recurrent payments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public sealed class RecurrentPaymentInfo
    {
        /// <summary>
        /// Alert day counts take effect only when their Specified flags are true; false means the
        /// stored setting is left unchanged.
        /// </summary>
        private bool _isSent;
        private bool _notifyMeNumberOfPayments;
        private bool _daysBeforeDeliverySpecified;
        private bool _daysBeforeProcessingSpecified;
        /// <summary>
        /// Typed as the PaymentFrequencies enum, where Payment and ScheduledPayment use
        /// ScheduledTransferFrequency; moving data between them needs a conversion.
        /// </summary>
        private PaymentFrequencies _paymentFrequency;
        private DateTime _deliveryDate;
        private DateTime _processingDate;
        private bool _endOnNumberOfPayments;
        private long _scheduledPaymentId;
        private bool _repeatUntilCanceled;
        private int _numberOfPayments;
        private int _daysBeforeProcessingAlert;
        private int _daysBeforeDeliveryAlert;
        private decimal _amount;
        private string _memo;
        private string _accountCode;
        private long _payeeId;
        private string _userCode;
        private bool _alertOnCompletion;
        private int _brandId;

        /// <summary>
        /// True indicates the email notifications are to be sent to the banker.
        /// </summary>
        [DataMember(Order = 1)]
        public bool IsSent
        {
            get { return _isSent; }
            set { _isSent = value; }
        }

        /// <summary>
        /// True indicates the email notifications should be sent to the banker of any failed payments.
        /// </summary>
        [DataMember(Order = 2)]
        public bool NotifyMeNumberOfPayments
        {
            get { return _notifyMeNumberOfPayments; }
            set { _notifyMeNumberOfPayments = value; }
        }

        /// <summary>
        /// True indicates that DaysBeforeDelivery was sent.  If this is false, the DaysBeforeDelivery setting will not be updated.
        /// </summary>
        [DataMember(Order = 3)]
        public bool DaysBeforeDeliverySpecified
        {
            get { return _daysBeforeDeliverySpecified; }
            set { _daysBeforeDeliverySpecified = value; }
        }

        /// <summary>
        /// True indicates that DaysBeforProprocessing was sent.  If this is false, the DaysBeforeProcessing setting will not be updated.
        /// </summary>
        [DataMember(Order = 4)]
        public bool DaysBeforeProcessingSpecified
        {
            get { return _daysBeforeProcessingSpecified; }
            set { _daysBeforeProcessingSpecified = value; }
        }

        /// <summary>
        /// Common frequency settings
        /// </summary>
        [DataMember(Order = 5)]
        public PaymentFrequencies PaymentFrequency
        {
            get { return _paymentFrequency; }
            set { _paymentFrequency = value; }
        }

        /// <summary>
        /// The specific date the payment is to be delivered.
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime DeliveryDate
        {
            get { return _deliveryDate; }
            set { _deliveryDate = value; }
        }

        /// <summary>
        /// The specific date the payment is to be delivered, without the adjustment for Banker Days Override and weekend shift.
        /// </summary>
        [DataMember(Order = 7)]
        public DateTime ProcessingDate
        {
            get { return _processingDate; }
            set { _processingDate = value; }
        }

        /// <summary>
        /// True indicates that the reoccurring payment will always end on the specified number of payments
        /// </summary>
        [DataMember(Order = 8)]
        public bool EndOnNumberOfPayments
        {
            get { return _endOnNumberOfPayments; }
            set { _endOnNumberOfPayments = value; }
        }

        /// <summary>
        /// UDB identifier for this payment.
        /// </summary>
        [DataMember(Order = 9)]
        public long ScheduledPaymentId
        {
            get { return _scheduledPaymentId; }
            set { _scheduledPaymentId = value; }
        }

        /// <summary>
        /// True indicates the payment repeats until it is canceled.
        /// </summary>
        [DataMember(Order = 9)]
        public bool RepeatUntilCanceled
        {
            get { return _repeatUntilCanceled; }
            set { _repeatUntilCanceled = value; }
        }

        /// <summary>
        /// The number of payments if this is a finite repeating payment.
        /// </summary>
        [DataMember(Order = 10)]
        public int NumberOfPayments
        {
            get { return _numberOfPayments; }
            set { _numberOfPayments = value; }
        }

        /// <summary>
        /// The number of business days that a bill pay processing alert should be emailed
        /// </summary>
        [DataMember(Order = 11)]
        public int DaysBeforeProcessingAlert
        {
            get { return _daysBeforeProcessingAlert; }
            set { _daysBeforeProcessingAlert = value; }
        }

        /// <summary>
        /// The number of business days that a bill pay delivery alert should be emailed
        /// </summary>
        [DataMember(Order = 12)]
        public int DaysBeforeDeliveryAlert
        {
            get { return _daysBeforeDeliveryAlert; }
            set { _daysBeforeDeliveryAlert = value; }
        }

        /// <summary>
        /// The amount of the payment to be made.
        /// </summary>
        [DataMember(Order = 13)]
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// The memo information of the payment to be made.
        /// </summary>
        [DataMember(Order = 14)]
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        /// <summary>
        /// The account from which the payment will be made.
        /// </summary>
        [DataMember(Order = 15)]
        public string AccountCode
        {
            get { return _accountCode; }
            set { _accountCode = value; }
        }

        /// <summary>
        /// The unique identifier of the payee to whom the payment is to be made.
        /// </summary>
        [DataMember(Order = 16)]
        public long PayeeId
        {
            get { return _payeeId; }
            set { _payeeId = value; }
        }

        /// <summary>
        /// The userCode identifying who submitted this payment.
        /// </summary>
        [DataMember(Order = 17)]
        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }

        /// <summary>
        /// True indicates an alert is sent on completion of the payment.
        /// </summary>
        [DataMember(Order = 18)]
        public bool AlertOnCompletion
        {
            get { return _alertOnCompletion; }
            set { _alertOnCompletion = value; }
        }

        /// <summary>
        /// Brand ID
        /// </summary>
        [DataMember(Order = 19)]
        public int BrandId
        {
            get { return _brandId; }
            set { _brandId = value; }
        }
    }
}
