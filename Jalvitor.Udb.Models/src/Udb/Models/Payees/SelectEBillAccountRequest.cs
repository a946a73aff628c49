/*
 * Carries a session ID and a chosen eBills account through plain get/set properties with no
 * checks, and DataMember orders 1 and 2 fix their element order in the contract.
 */
using System;
using System.Runtime.Serialization;

namespace Jalvitor.Udb.Models.Payees
{
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public sealed class SelectEBillAccountRequest
    {
        private string _sessionId;
        private EBillsAccountType _account;

        [DataMember(Order = 1)]
        public string SessionId
        {
            get { return _sessionId; }
            set { _sessionId = value; }
        }

        [DataMember(Order = 2)]
        public EBillsAccountType Account
        {
            get { return _account; }
            set { _account = value; }
        }
    }
}
