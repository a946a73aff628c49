using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// This contains advanced information for scheduled payments
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.bank.example/Common")]
    public sealed class ScheduledPaymentInfo
    {
        /// <summary>
        /// Aggregates for one account: pending over the next seven days and the projected balance
        /// after it.
        /// </summary>
        private IEnumerable<ScheduledPayment> _scheduledPayments;
        private string _displayName;
        private decimal _availableBalance;
        private decimal _pendingNextSevenDays;
        private decimal _projectedBalance;

        /// <summary>
        /// The scheduled payments.
        /// </summary>
        [DataMember(Order = 1)]
        public IEnumerable<ScheduledPayment> ScheduledPayments
        {
            get { return _scheduledPayments; }
            set { _scheduledPayments = value; }
        }

        /// <summary>
        /// A generated display name of the payee.
        /// </summary>
        [DataMember(Order = 2)]
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        /// <summary>
        /// The available balance in the account now.
        /// </summary>
        [DataMember(Order = 3)]
        public decimal AvailableBalance
        {
            get { return _availableBalance; }
            set { _availableBalance = value; }
        }

        /// <summary>
        /// The Pending Transactions for the Next 7 days
        /// </summary>
        [DataMember(Order = 4)]
        public decimal PendingNextSevenDays
        {
            get { return _pendingNextSevenDays; }
            set { _pendingNextSevenDays = value; }
        }

        /// <summary>
        /// The account available balance with pending transactions applied for the next 7 days.
        /// </summary>
        [DataMember(Order = 5)]
        public decimal ProjectedBalance
        {
            get { return _projectedBalance; }
            set { _projectedBalance = value; }
        }

        /// <summary>A request for an account's scheduled payments between two days.</summary>
        public int Id { get; set; }
        public int CustomerId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
