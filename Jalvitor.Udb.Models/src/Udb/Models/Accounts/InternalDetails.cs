/*
 * Holds the interest, date, owner, beneficiary and debit-card details of an internal account as
 * settable properties, with no logic of its own.
 */
using Jalvitor.Udb.Models.Accounts.Interfaces;
using Jalvitor.Udb.Models.Catalog;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class InternalDetails
        : IHasInterest, IHasProcessDates, IHasPrimaryOwnerName
    {
        public bool IraMinimumDistributionRequired { get; set; }
        public decimal? PreviousYearInterest { get; set; }
        public decimal? AcurredInterest { get; set; }
        public CanHaveDebitCards CanHaveDebitCards { get; set; }
        /// <summary>
        /// Beneficiaries and AdditionalOwnerNames have no initializer and stay null until assigned.
        /// </summary>
        public IEnumerable<Beneficiary> Beneficiaries { get; set; }
        public IEnumerable<String> AdditionalOwnerNames { get; set; }
        public string StatementDescription { get; set; }
        public decimal? InterestRate { get; set; }
        public decimal? InterestEarnedYtd { get; set; }
        public DateTime? DateOpened { get; set; }
        public DateTime? MaturityDate { get; set; }
        public string PrimaryOwnerName { get; set; }

        /// <summary>
        /// IsSBB, SBBUserId and SBBUserCif are set independently; SBBUserId reads 0 when unset,
        /// whatever IsSBB holds.
        /// </summary>
        public bool IsSBB
        {
            get; set;
        }

        public int SBBUserId { get; set; }

        public string SBBUserCif { get; set; }
    }
}
