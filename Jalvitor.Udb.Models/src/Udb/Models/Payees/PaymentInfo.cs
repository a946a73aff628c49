using System;
using System.Runtime.Serialization;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// Compact summary of one payment, keyed by PaymentId, with the payee called the recipient.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public sealed class PaymentInfo
    {
        private long _paymentId;
        private long _recipientId;
        private string _recipientName;
        private string _recipientNickname;
        private PaymentMethod _paymentMethod;
        private decimal _amount;
        private DateTime _date;

        /// <summary>
        /// The payment ID that identifies what payment the data is associated with.    
        /// </summary>
        [DataMember(Order = 1)]
        public long PaymentId
        {
            get { return _paymentId; }
            set { _paymentId = value; }
        }

        /// <summary>
        /// The recipient/payee ID, identifies to who the payment is being sent.
        /// </summary>
        [DataMember(Order = 2)]
        public long RecipientId
        {
            get { return _recipientId; }
            set { _recipientId = value; }
        }

        /// <summary>
        /// The name of the person who is designated to receive the payment in most cases this is paid to the same name as the recipient Nickname.
        /// </summary>
        [DataMember(Order = 3)]
        public string RecipientName
        {
            get { return _recipientName; }
            set { _recipientName = value; }
        }

        /// <summary>
        /// The nickname of the recipient in most cases this is paid to the same name as the Recpient name.
        /// </summary>
        [DataMember(Order = 4)]
        public string RecipientNickname
        {
            get { return _recipientNickname; }
            set { _recipientNickname = value; }
        }

        /// <summary>
        /// The payment method used to deliver the payment.
        /// </summary>
        [DataMember(Order = 5)]
        public PaymentMethod PaymentMethod
        {
            get { return _paymentMethod; }
            set { _paymentMethod = value; }
        }

        /// <summary>
        /// The amount of the payment.
        /// </summary>
        [DataMember(Order = 6)]
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// The date the payment is to be processed from the the payment account.
        /// </summary>
        [DataMember(Order = 7)]
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }
    }
}
