using System;
using System.Runtime.Serialization;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// Contains the payee information for this payment.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public sealed class PaymentHistoryPayeeInformation
    {
        /// <summary>
        /// Payee details as they were attached to this one payment in history.
        /// </summary>
        private string _payeeName;
        /// <summary>
        /// Holds a masked account number for display, not the full number.
        /// </summary>
        private string _paymentAccountNumberMask;
        private string _nickName;
        private Address _payeeAddress;
        private long _payeeId;

        /// <summary>
        /// The payee Name is the name the payee is paid.
        /// </summary>
        [DataMember(Order = 1)]
        public string PayeeName
        {
            get { return _payeeName; }
            set { _payeeName = value; }
        }

        /// <summary>
        /// The account number of the payee payment method.
        /// </summary>
        [DataMember(Order = 2)]
        public string PaymentAccountNumberMask
        {
            get { return _paymentAccountNumberMask; }
            set { _paymentAccountNumberMask = value; }
        }

        /// <summary>
        /// The nickname of the payee payment method.
        /// </summary>
        [DataMember(Order = 3)]
        public string NickName
        {
            get { return _nickName; }
            set { _nickName = value; }
        }

        /// <summary>
        /// The address of the payee is mailing address.
        /// </summary>
        [DataMember(Order = 4)]
        public Address PayeeAddress
        {
            get { return _payeeAddress; }
            set { _payeeAddress = value; }
        }

        /// <summary>
        /// Gets or sets the unique identifier of the payee.
        /// </summary>
        [DataMember(Order = 5)]
        public long PayeeId
        {
            get { return _payeeId; }
            set { _payeeId = value; }
        }
    }
}
