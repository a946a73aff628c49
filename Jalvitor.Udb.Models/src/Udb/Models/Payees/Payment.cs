/*
 * Holds one Bill Pay scheduled payment as a set of plain get/set properties with no checks, so any
 * value, including null strings, a zero amount or an unset date, passes straight through.
 * DataMember orders 1 to 22 fix the element order of the data contract. The class is also marked
 * Serializable, so the private field names, not only the property names, shape the stored form.
 * Each alert day count travels with its own Specified flag, and the payment frequency is exposed
 * twice: once as a settable property and once as a read-only mirror that the contract carries.
 */
using System;
using System.Runtime.Serialization;
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// Object for creating and maintaining Bill Pay scheduled payments
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public class Payment
    {
        /// <summary>
        /// Serializable formatters store fields rather than properties, so renaming a field changes
        /// that form even when the property keeps its name.
        /// </summary>
        private string _accountCode;
        private bool _alertOnCompletion;
        private decimal _amount;
        private int _daysBeforeDeliveryAlert;
        /// <summary>
        /// Pairs with _daysBeforeDeliveryAlert, because an int left at its default of 0 looks the
        /// same as one set to 0; this flag is what tells the two apart.
        /// </summary>
        private bool _daysBeforeDeliveryAlertSpecified;
        private int _daysBeforeProcessingAlert;
        private bool _daysBeforeProcessingAlertSpecified;
        /// <summary>
        /// DateTime fields hold DateTime.MinValue until set, and nothing here checks that
        /// DeliveryDate falls after ProcessingDate.
        /// </summary>
        private DateTime _deliveryDate;
        private bool _endOnNumberOfPayments;
        private bool _isSent;
        private string _memo;
        private bool _notifyMeNumberOfPayments;
        private int _numberOfPayments;
        private long _payeeId;
        private ScheduledTransferFrequency _paymentFrequency;
        private DateTime _processingDate;
        private bool _repeatUntilCanceled;
        private string _userCode;
        private bool _recurring;
        private bool _expedited;
        private int _brandId;
        private bool _hasDuplicateWarning;

        [DataMember(Order = 1)]
        public string AccountCode
        {
            get { return _accountCode; }
            set { _accountCode = value; }
        }

        [DataMember(Order = 2)]
        public bool AlertOnCompletion
        {
            get { return _alertOnCompletion; }
            set { _alertOnCompletion = value; }
        }

        [DataMember(Order = 3)]
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        [DataMember(Order = 4)]
        public int DaysBeforeDeliveryAlert
        {
            get { return _daysBeforeDeliveryAlert; }
            set { _daysBeforeDeliveryAlert = value; }
        }

        [DataMember(Order = 5)]
        public bool DaysBeforeDeliveryAlertSpecified
        {
            get { return _daysBeforeDeliveryAlertSpecified; }
            set { _daysBeforeDeliveryAlertSpecified = value; }
        }

        [DataMember(Order = 6)]
        public int DaysBeforeProcessingAlert
        {
            get { return _daysBeforeProcessingAlert; }
            set { _daysBeforeProcessingAlert = value; }
        }

        /// <summary>
        /// The property name drops the word Alert but reads and writes
        /// _daysBeforeProcessingAlertSpecified, the flag paired with DaysBeforeProcessingAlert, and
        /// the contract element takes the property's name.
        /// </summary>
        [DataMember(Order = 7)]
        public bool DaysBeforeProcessingSpecified
        {
            get { return _daysBeforeProcessingAlertSpecified; }
            set { _daysBeforeProcessingAlertSpecified = value; }
        }

        [DataMember(Order = 8)]
        public DateTime DeliveryDate
        {
            get { return _deliveryDate; }
            set { _deliveryDate = value; }
        }

        [DataMember(Order = 9)]
        public bool EndOnNumberOfPayments
        {
            get { return _endOnNumberOfPayments; }
            set { _endOnNumberOfPayments = value; }
        }

        [DataMember(Order = 10)]
        public bool IsSent
        {
            get { return _isSent; }
            set { _isSent = value; }
        }

        [DataMember(Order = 11)]
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        [DataMember(Order = 12)]
        public bool NotifyMeNumberOfPayments
        {
            get { return _notifyMeNumberOfPayments; }
            set { _notifyMeNumberOfPayments = value; }
        }

        [DataMember(Order = 13)]
        public int NumberOfPayments
        {
            get { return _numberOfPayments; }
            set { _numberOfPayments = value; }
        }

        [DataMember(Order = 14)]
        public long PayeeId
        {
            get { return _payeeId; }
            set { _payeeId = value; }
        }

        /// <summary>
        /// Order 15 goes to this read-only mirror rather than to PaymentFrequency, which has no
        /// DataMember attribute, while JsonIgnore keeps Newtonsoft from writing this name.
        /// </summary>
        [DataMember(Order = 15)]
        [Newtonsoft.Json.JsonIgnore] public ScheduledTransferFrequency Frequency => PaymentFrequency;

        /// <summary>
        /// This is the only settable source of the frequency, and the mirror above stores nothing
        /// of its own, so setting this value changes what Frequency returns.
        /// </summary>
        public ScheduledTransferFrequency PaymentFrequency
        {
            get { return _paymentFrequency; }
            set { _paymentFrequency = value; }
        }

        [DataMember(Order = 16)]
        public DateTime ProcessingDate
        {
            get { return _processingDate; }
            set { _processingDate = value; }
        }

        [DataMember(Order = 17)]
        public bool RepeatUntilCanceled
        {
            get { return _repeatUntilCanceled; }
            set { _repeatUntilCanceled = value; }
        }

        [DataMember(Order = 18)]
        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }

        /// <summary>
        /// Backed by _recurring, and nothing links this flag to RepeatUntilCanceled,
        /// EndOnNumberOfPayments or NumberOfPayments, so these values can disagree.
        /// </summary>
        [DataMember(Order = 19)]
        public bool IsRecurring
        {
            get { return _recurring; }
            set { _recurring = value; }
        }

        [DataMember(Order = 20)]
        public bool IsExpedited
        {
            get { return _expedited; }
            set { _expedited = value; }
        }

        [DataMember(Order = 21)]
        public int BrandId
        {
            get { return _brandId; }
            set { _brandId = value; }
        }

        /// <summary>
        /// True indicates response has an observed duplicate message 
        /// </summary>
        [DataMember(Order = 22)]
        public bool HasDuplicateWarning
        {
            get { return _hasDuplicateWarning; }
            set { _hasDuplicateWarning = value; }
        }
    }
}
