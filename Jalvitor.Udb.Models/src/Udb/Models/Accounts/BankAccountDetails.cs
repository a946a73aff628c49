/*
 * Holds one bank account's detail figures as plain settable properties with no logic of its own:
 * interest, routing number, dates, owners, beneficiaries, holders, status and debit-card
 * eligibility. BankAccount carries it in its AccountDetails property.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using Jalvitor.Udb.Models.Catalog;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// This is an internal class not for web transmission.
    /// </summary>
    public sealed class BankAccountDetails
    {
        public int Id { get; set; }

        /// <summary>
        /// Nullable, like the other interest figures and dates here, so an unset value reads as
        /// null rather than zero.
        /// </summary>
        public decimal? InterestRate { get; set; }

        public string RoutingNumber { get; set; }

        public DateTime? DateOpened { get; set; }

        public decimal? AccruedInterest { get; set; }

        public decimal? InterestEarnedYtd { get; set; }

        public decimal? PreviousYearInterest { get; set; }

        public string PrimaryOwnerName { get; set; }

        /// <summary>
        /// Owners besides PrimaryOwnerName; the list is null until set.
        /// </summary>
        public IEnumerable<string> AdditionalOwnerNames { get; set; }

        public DateTime? MaturityDate { get; set; }

        public bool IraMinimumDistributionRequired { get; set; }

        public IEnumerable<Beneficiary> Beneficiaries { get; set; }

        public IEnumerable<Holder> AccountHolders { get; set; }

        public string ProductType { get; set; }
        public string StatementDescription { get; set; }

        public string Status { get; set; }

        public CanHaveDebitCards CanHaveDebitCards { get; set; }
    }
}
