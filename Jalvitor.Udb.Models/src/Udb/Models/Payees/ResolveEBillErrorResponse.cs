using System;
using System.Runtime.Serialization;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// Represents a response returned by a bank accessing eBill service.
    /// This is used to respond to Errors or To-Do List actions
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public sealed class ResolveEBillErrorResponse : ActivateEBillResponseBase
    {
        /// <summary>
        /// Extends ActivateEBillResponseBase and adds only callback and credential data.
        /// </summary>
        private DateTime _callBackTime;
        private Credential[] _credentials;

        /// <summary>
        /// The time of day for a requested callback.
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime CallBackTime
        {
            get { return _callBackTime; }
            set { _callBackTime = value; }
        }

        /// <summary>
        /// Tells the system to save a new set of credentials. The state of the current eBillStatus should be used to determine what credentials are expected.
        /// </summary>
        [DataMember(Order = 2)]
        public Credential[] Credentials
        {
            get { return _credentials; }
            set { _credentials = value; }
        }
    }
}
