using System;
using System.Runtime.Serialization;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// Payment alert preferences for the transfer
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public sealed class PaymentAlert
    {
        /// <summary>
        /// Each value has a matching Specified flag so that a zero or false can be told apart from
        /// an absent setting.
        /// </summary>
        private int _daysBeforeDelivery;
        private bool _daysBeforeDeliverySpecified;
        private int _daysBeforeProcessing;
        private bool _daysBeforeProcessingSpecified;
        private bool _onCompletion;
        private bool _onCompletionSpecified;

        /// <summary>
        /// Alert settings for payments by the number of business days prior to the delivery date.
        /// </summary>
        [DataMember(Order = 1)]
        public int DaysBeforeDelivery
        {
            get { return _daysBeforeDelivery; }
            set { _daysBeforeDelivery = value; }
        }

        /// <summary>
        /// Alert settings for payments by the number of business days prior to the delivery date is specified
        /// </summary>
        [DataMember(Order = 2)]
        public bool DaysBeforeDeliverySpecified
        {
            get { return _daysBeforeDeliverySpecified; }
            set { _daysBeforeDeliverySpecified = value; }
        }

        /// <summary>
        /// Alert settings for payments by the number of business days prior to the processing date.
        /// </summary>
        [DataMember(Order = 3)]
        public int DaysBeforeProcessing
        {
            get { return _daysBeforeProcessing; }
            set { _daysBeforeProcessing = value; }
        }

        /// <summary>
        /// Alert settings for payments by the number of business days prior to the processing date is specified
        /// </summary>
        [DataMember(Order = 4)]
        public bool DaysBeforeProcessingSpecified
        {
            get { return _daysBeforeProcessingSpecified; }
            set { _daysBeforeProcessingSpecified = value; }
        }

        /// <summary>
        /// True indicates on completion, notify the me at the completion of my payments.
        /// </summary>
        [DataMember(Order = 5)]
        public bool OnCompletion
        {
            get { return _onCompletion; }
            set { _onCompletion = value; }
        }

        /// <summary>
        /// True indicates on completion, notify the me at the completion of my payments is specified
        /// </summary>
        [DataMember(Order = 6)]
        public bool OnCompletionSpecified
        {
            get { return _onCompletionSpecified; }
            set { _onCompletionSpecified = value; }
        }

        /// <summary>
        /// The date on which the customer is alerted ahead of the payment; null when no such alert is set.
        /// </summary>
        public DateTime? AlertOnNumberOfDaysBefore { get; set; }

        /// <summary>
        /// After how many payments the customer is alerted; 0 alerts at the end of the series.
        /// </summary>
        public int? AlertOnNumberOfPayments { get; set; }
    }
}
