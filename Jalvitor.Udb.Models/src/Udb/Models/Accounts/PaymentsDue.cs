using System;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// One loan payment due, summarised for display. Past-due and grace-period flags are
    /// independent here, so a maintainer must keep them consistent with NumberOfDaysPastDue and
    /// DueDate.
    /// </summary>
    public sealed class PaymentsDue
    {

        /// <summary>
        /// The calculated due date of the payment. In most cases the value of DueDate will be in the future, but in case of a past due transaction, it could be in the past.
        /// </summary>
        public DateTime DueDate { get; set; }

        /// <summary>
        /// The nickname assigned to the loan account.
        /// </summary>
        public string LoanNickname { get; set; }

        /// <summary>
        /// Whether or not the loan is past due.
        /// </summary>
        public bool IsPastDue { get; set; }

        /// <summary>
        /// The number of days the loan is past due.
        /// </summary>
        public int NumberOfDaysPastDue { get; set; }

        /// <summary>
        /// The total amount to be paid.
        /// </summary>
        public decimal TotalAmountDue { get; set; }

        /// <summary>
        /// Indicates that the loan is in grace period.
        /// </summary>
        public bool IsInsideGracePeriod { get; set; }

        /// <summary>
        /// The address of the loan's account (its account number).
        /// </summary>
        public string AccountUri { get; set; }
    }
}
