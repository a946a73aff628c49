using System;
using System.Runtime.Serialization;
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// Payment History object for Bill Pay Payments. This allows for managing past payments, the status, and payment information.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public sealed class PaymentHistory
    {
        /// <summary>
        /// Flat view of one bill-pay payment; nested objects such as Alert, PayeeInformation,
        /// CurrentState and EBillAutoPay are reference types and stay null unless filled.
        /// </summary>
        private long _paymentId;
        private long _confirmationNumber;
        private decimal _amount;
        private DateTime _processingDate;
        private DateTime _deliveryDate;
        private bool _expedited;
        private PaymentAlert _alert;
        private ScheduledTransferFrequency _paymentFrequency;
        private PaymentHistoryPayeeInformation _payeeInformation;
        private PaymentState _currentState;
        private string _memo;
        private PaymentMethod _paymentMethod;
        private EBillAutoPay _eBillAutoPay;
        private string _accountCode;
        private string _accountName;
        /// <summary>
        /// Carries the frequency as text next to PaymentFrequency; the two are set separately and
        /// nothing here keeps them in step.
        /// </summary>
        private string _frequency;

        /// <summary>
        /// Unique identifier for the payment.
        /// </summary>
        [DataMember(Order = 1)]
        public long PaymentId
        {
            get { return _paymentId; }
            set { _paymentId = value; }
        }

        /// <summary>
        /// The confirmation number assigned to this completed payment.
        /// </summary>
        [DataMember(Order = 2)]
        public long ConfirmationNumber
        {
            get { return _confirmationNumber; }
            set { _confirmationNumber = value; }
        }

        /// <summary>
        /// The amount of the payment paid from the designated account.
        /// </summary>
        [DataMember(Order = 3)]
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// The date that the payment processed from the payment source account.
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime ProcessingDate
        {
            get { return _processingDate; }
            set { _processingDate = value; }
        }

        /// <summary>
        /// The date that the payment was deposited for the payee or returned as a failure.
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime DeliveryDate
        {
            get { return _deliveryDate; }
            set { _deliveryDate = value; }
        }

        /// <summary>
        /// True indicates this was an expedited payment that expedites the check print on Bill Pay Checks.
        /// </summary>
        [DataMember(Order = 6)]
        public bool Expedited
        {
            get { return _expedited; }
            set { _expedited = value; }
        }

        /// <summary>
        /// Gets or sets Contains the alert preferences for this payment.
        /// </summary>
        [DataMember(Order = 7)]
        public PaymentAlert Alert
        {
            get { return _alert; }
            set { _alert = value; }
        }

        /// <summary>
        /// When payment is recurring or repeating, this contains the designated frequency.
        /// </summary>
        [DataMember(Order = 8)]
        public ScheduledTransferFrequency PaymentFrequency
        {
            get { return _paymentFrequency; }
            set { _paymentFrequency = value; }
        }

        /// <summary>
        /// Contains the payee information for this payment.
        /// </summary>
        [DataMember(Order = 9)]
        public PaymentHistoryPayeeInformation PayeeInformation
        {
            get { return _payeeInformation; }
            set { _payeeInformation = value; }
        }

        /// <summary>
        /// The current state of the payment.
        /// </summary>
        [DataMember(Order = 10)]
        public PaymentState CurrentState
        {
            get { return _currentState; }
            set { _currentState = value; }
        }

        /// <summary>
        /// Any memo information that was given to the payee during processing of the payment.
        /// </summary>
        [DataMember(Order = 11)]
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        /// <summary>
        /// The type of payment method used to deliver the payment.
        /// </summary>
        [DataMember(Order = 12)]
        public PaymentMethod PaymentMethod
        {
            get { return _paymentMethod; }
            set { _paymentMethod = value; }
        }

        /// <summary>
        /// If this payment was an eBills, this contains the eBills information.
        /// </summary>
        [DataMember(Order = 13)]
        public EBillAutoPay EBillAutoPay
        {
            get { return _eBillAutoPay; }
            set { _eBillAutoPay = value; }
        }

        /// <summary>
        /// This is the source account code from the account actually used to make the payment.
        /// </summary>
        [DataMember(Order = 14)]
        public string AccountCode
        {
            get { return _accountCode; }
            set { _accountCode = value; }
        }

        /// <summary>
        /// This is the product account nickname from the account actually used to make the payment. 
        /// </summary>
        [DataMember(Order = 15)]
        public string AccountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        /// <summary>
        /// This is the frequency of the payment service, should match the  payment Frequency element.
        /// </summary>
        [DataMember(Order = 16)]
        public string Frequency
        {
            get { return _frequency; }
            set { _frequency = value; }
        }

        /// <summary>
        /// The day the payment history lists the payment under (its months group by this date).
        /// </summary>
        public DateTime? TransactionDate => ProcessingDate;

        // The payment as a transaction's details name it.
        public string PayeeName => PayeeInformation?.PayeeName;
        public string TransactionKey => PaymentId.ToString();
        public decimal TransactionAmount => Amount;
        public string Type => Frequency;
        public string TransactionType => Frequency;
        public string TransactionStatus => CurrentState?.DisplayName;
    }
}
