using System;
using System.Runtime.Serialization;
using Jalvitor.Udb.Models.Payees.Enums;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// The current state of the payment.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public sealed class PaymentState
    {
        /// <summary>
        /// Members serialize in Order, not declaration order, so State comes before StateDate on
        /// the wire.
        /// </summary>
        private DateTime _stateDate;
        private PaymentStatesType _state;
        private string _displayName;

        /// <summary>
        /// The date the payment was in this state.  
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime StateDate
        {
            get { return _stateDate; }
            set { _stateDate = value; }
        }

        /// <summary>
        /// The state of the payment.
        /// </summary>
        [DataMember(Order = 1)]
        public PaymentStatesType State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// The display name for the payment state.  
        /// </summary>
        [DataMember(Order = 3)]
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }
    }
}
