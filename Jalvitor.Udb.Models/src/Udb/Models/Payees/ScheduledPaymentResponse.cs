using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Jalvitor.Udb.Models.Payees.Enums;
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// A response wrapper for eBills Payment Services
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public sealed class ScheduledPaymentResponse
    {
        /// <summary>
        /// Either list may be null when the service returns only the other one.
        /// </summary>
        private IEnumerable<PaymentInfo> _paymentInfo;
        private IEnumerable<ScheduledPayment> _scheduledPaymentList;

        [DataMember(Order = 1)]
        public IEnumerable<PaymentInfo> PaymentInfo
        {
            get { return _paymentInfo; }
            set { _paymentInfo = value; }
        }

        /// <summary>
        /// Named in the singular but holds the whole list.
        /// </summary>
        [DataMember(Order = 2)]
        public IEnumerable<ScheduledPayment> ScheduledPayment
        {
            get { return _scheduledPaymentList; }
            set { _scheduledPaymentList = value; }
        }
    }

    /// <summary>
    /// This object is primarily for eBills to activate an eBill service.  This basically selects the biller account site.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public sealed class SelectBillerSite
    {
        /// <summary>
        /// Immutable after construction: the setters are private, so the values come only through
        /// the constructor, or from the serializer.
        /// </summary>
        private string _sessionId;
        private BillerSite _site;

        /// <summary>
        /// No null checks; a null session or site is stored as is.
        /// </summary>
        public SelectBillerSite(string sessionId, BillerSite site)
        {
            SessionId = sessionId;
            Site = site;
        }

        /// <summary>
        /// Gets the session ID intitially provided
        /// </summary>
        [DataMember(Order = 1)]
        public string SessionId
        {
            get { return _sessionId; }
            private set { _sessionId = value; }
        }

        /// <summary>
        /// Gets the site that was selected.
        /// </summary>
        [DataMember(Order = 2)]
        public BillerSite Site
        {
            get { return _site; }
            private set { _site = value; }
        }
    }
}
