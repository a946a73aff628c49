using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// This obect is for basic scheduled payment management.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public partial class ScheduledPayment
    {
        /// <summary>
        /// Used both for requests and for returned data; some members, such as PayeeName, are
        /// filled only on return.
        /// </summary>
        private decimal _amount;
        private PaymentAlert _alert;
        private ScheduledTransferFrequency _paymentFrequency;
        /// <summary>
        /// Items and UtemsElementName form a choice pair: each entry of UtemsElementName names the
        /// kind of the Items entry at the same index, so the two must stay equal in length and
        /// order.
        /// </summary>
        private List<object> _items;
        private ItemsChoice[] _utemsElementName;
        private DateTime _processingDate;
        private DateTime _deliveryDate;
        private long _confirmationNumber;
        private bool _confirmationNumberSpecified;
        private string _memo;
        private long _billerAddressId;
        private bool _billerAddressIdSpecified;
        private EBillAutoPay _eBillAutoPay;
        private long _scheduledPaymentId;
        private long _payeeId;
        private string _accountCode;
        private string _createdUserCode;
        private string _updatedUserCode;
        private string _payeeName;
        private EBillsStatus _eBillStatus;
        private PaymentMethod _paymentMethod;

        /// <summary>
        /// The amount of the payment.
        /// </summary>
        [DataMember(Order = 1)]
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Alert parameters to determine when emails to the banker should be sent to remind them of the payment
        /// </summary>
        [DataMember(Order = 2)]
        public PaymentAlert Alert
        {
            get { return _alert; }
            set { _alert = value; }
        }

        /// <summary>
        /// The frequency of the payment, use the enumeration PaymentFrequencies for a list of common frequencies.
        /// </summary>
        [DataMember(Order = 3)]
        public ScheduledTransferFrequency PaymentFrequency
        {
            get { return _paymentFrequency; }
            set { _paymentFrequency = value; }
        }

        /// <summary>
        /// Entries are untyped objects; their kind comes from the matching UtemsElementName slot.
        /// </summary>
        [DataMember(Order = 4)]
        public List<object> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        /// <summary>
        /// Positionally matched to Items; reordering either collection alone breaks the pairing.
        /// </summary>
        [DataMember(Order = 5)]
        public ItemsChoice[] UtemsElementName
        {
            get { return _utemsElementName; }
            set { _utemsElementName = value; }
        }

        /// <summary>
        /// The specific date the payment is to be processed out of the source account.
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime ProcessingDate
        {
            get { return _processingDate; }
            set { _processingDate = value; }
        }

        /// <summary>
        /// The specific date the payment is to be delivered to the payee.
        /// </summary>
        [DataMember(Order = 7)]
        public DateTime DeliveryDate
        {
            get { return _deliveryDate; }
            set { _deliveryDate = value; }
        }

        /// <summary>
        /// PROGRAMMERS NOTE: This element is deprecated, this value is no longer provided.
        /// </summary>
        /// <see cref="Items" />
        [DataMember(Order = 8)]
        public long ConfirmationNumber
        {
            get { return _confirmationNumber; }
            set { _confirmationNumber = value; }
        }

        /// <summary>
        /// PROGRAMMERS NOTE: This element is deprecated, this value boolean value.
        /// </summary>
        [DataMember(Order = 9)]
        public bool ConfirmationNumberSpecified
        {
            get { return _confirmationNumberSpecified; }
            set { _confirmationNumberSpecified = value; }
        }

        /// <summary>
        /// The memo information passed along to the payee when the payment is made.
        /// </summary>
        [DataMember(Order = 10)]
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        /// <summary>
        /// The destination billing address ID that is to receive the payment.
        /// </summary>
        [DataMember(Order = 11)]
        public long BillerAddressId
        {
            get { return _billerAddressId; }
            set { _billerAddressId = value; }
        }

        /// <summary>
        /// The destination billing address ID that is to receive the payment was specified
        /// </summary>
        [DataMember(Order = 12)]
        public bool BillerAddressIdSpecified
        {
            get { return _billerAddressIdSpecified; }
            set { _billerAddressIdSpecified = value; }
        }

        /// <summary>
        /// Contains eBill Autopay information if this is an eBill
        /// </summary>
        [DataMember(Order = 13)]
        public EBillAutoPay EBillAutoPay
        {
            get { return _eBillAutoPay; }
            set { _eBillAutoPay = value; }
        }

        /// <summary>
        /// UDB identifier for this scheduled payment.
        /// </summary>
        [DataMember(Order = 14)]
        public long ScheduledPaymentId
        {
            get { return _scheduledPaymentId; }
            set { _scheduledPaymentId = value; }
        }

        /// <summary>The payment under the scheduled transfers list's names: id, day, amount, confirmation, the payee's account and whether it has none.</summary>
        public long Id => ScheduledPaymentId;
        public DateTime ScheduledDate => ProcessingDate;
        public decimal PaymentAmount => Amount;
        public string ExternalTransactionId => ConfirmationNumber.ToString();
        public string PayeeAccountNumber { get; set; }
        public bool IsAccountLess { get; set; }

        /// <summary>
        /// UDB identifier for the payee this payment is assigned to.
        /// </summary>
        [DataMember(Order = 15)]
        public long PayeeId
        {
            get { return _payeeId; }
            set { _payeeId = value; }
        }

        /// <summary>
        /// The account number from which the money will be sent.
        /// </summary>
        [DataMember(Order = 16)]
        public string AccountCode
        {
            get { return _accountCode; }
            set { _accountCode = value; }
        }

        /// <summary>
        /// The user code of the person who created the scheduled payment
        /// </summary>
        [DataMember(Order = 17)]
        public string CreatedUserCode
        {
            get { return _createdUserCode; }
            set { _createdUserCode = value; }
        }

        /// <summary>
        /// The user code of the person or system that last changed this scheduled payment
        /// </summary>
        [DataMember(Order = 18)]
        public string UpdatedUserCode
        {
            get { return _updatedUserCode; }
            set { _updatedUserCode = value; }
        }

        /// <summary>
        /// When returning the scheduled payment, this contain the payee display name.
        /// </summary>
        [DataMember(Order = 19)]
        public string PayeeName
        {
            get { return _payeeName; }
            set { _payeeName = value; }
        }

        /// <summary>
        /// The current status of this eBills payment
        /// </summary>
        [DataMember(Order = 20)]
        public EBillsStatus EBillStatus
        {
            get { return _eBillStatus; }
            set { _eBillStatus = value; }
        }

        /// <summary>
        /// The method that can be used to make payments to the payee.
        /// </summary>
        [DataMember(Order = 21)]
        public PaymentMethod PaymentMethod
        {
            get { return _paymentMethod; }
            set { _paymentMethod = value; }
        }
    }
}
