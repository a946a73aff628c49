using System;
using System.Runtime.Serialization;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// This object contains basic information for a similar biller to that queried.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public sealed class SimilarBiller
    {
        /// <summary>
        /// One candidate biller returned for a query, holding enough to start enrollment.
        /// </summary>
        private long _billerId;
        private string _name;
        private string _paymentAccountHint;

        /// <summary>
        /// The unique identifier of the similar biller
        /// </summary>
        [DataMember(Order = 1)]
        public long BillerId
        {
            get { return _billerId; }
            set { _billerId = value; }
        }

        /// <summary>
        /// New enrollment criteria. The payee name.
        /// </summary>
        [DataMember(Order = 2)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// New enrollment criteria. Any hints about how to enter a payment account number.
        /// </summary>
        [DataMember(Order = 3)]
        public string PaymentAccountHint
        {
            get { return _paymentAccountHint; }
            set { _paymentAccountHint = value; }
        }
    }
}
