/*
 * Holds the status, interest, primary owner and date details of an aggregated account,
 * implementing IHasStatus, IHasInterest, IHasPrimaryOwnerName and IHasProcessDates.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts.Interfaces;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class AggregatedDetails : IHasStatus, IHasInterest, IHasPrimaryOwnerName, IHasProcessDates
    {
        /// <summary>
        /// Holders that are connected to account
        /// </summary>
        public IEnumerable<Holder> AccountHolders { get; set; }

        public string StatementDescription { get; set; }

        /* IHasStatus */
        public string Status { get; set; }

        /* IHasInterest */
        public decimal? InterestRate { get; set; }
        public decimal? InterestEarnedYtd { get; set; }
        
        /* IHasPrimaryOwnerName */
        public string PrimaryOwnerName { get; set; }

        /* IHasProcessDates */
        public DateTime? DateOpened { get; set; }
        public DateTime? MaturityDate { get; set; }
        
        public string Container { get; set; }

        /// <summary>
        /// Compares the whole of Container, ignoring case under the current culture: "creditcard"
        /// gives true, "LoanAccount" gives false, and a null Container gives false.
        /// </summary>
        public bool IsLoanOrCreditCard => string.Equals(this.Container, "Loan", StringComparison.CurrentCultureIgnoreCase)
            || string.Equals(this.Container, "CreditCard", StringComparison.CurrentCultureIgnoreCase);
    }
}
