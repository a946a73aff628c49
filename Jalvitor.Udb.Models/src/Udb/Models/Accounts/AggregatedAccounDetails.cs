/*
 * Extends Account with details of an account aggregated from a provider: provider and external
 * identifiers, sync flags, loan and credit card figures, property value, holders and
 * authentication status. Amounts mix nullable decimals and Money values.
 */
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Transactions;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class AggregatedAccounDetails : Account
    {
        public int ProviderAccountId { get; set; }
        public string Currency { get; set; }
        public DateTime? LastUpdated { get; set; }
        public string ProviderId { get; set; }
        public bool IsExternal { get; set; }
        public long ExternalAccountId { get; set; }
        public bool IsPendingVerification { get; set; }
        public string Container { get; set; }
        public bool CredentialsHaveChanged { get; set; }

        //---Loan/Credit Card
        public decimal? AmountDue { get; set; }
        public decimal? InterestPaidYTD { get; set; }
        public decimal? InterestPaidLastYear { get; set; }
        public decimal? PurchaseAPR { get; set; }
        public decimal? AvailableCredit { get; set; }
        public decimal? RunningBalance { get; set; }
        public decimal? TotalCreditLine { get; set; }
        /// <summary>
        /// Not nullable, so when no date is set this holds DateTime.MinValue rather than null, and
        /// LastPaymentDate behaves the same way.
        /// </summary>
        public DateTime NextPaymentDue { get; set; }
        public decimal? MinimumPaymentDue { get; set; }
        public DateTime LastPaymentDate { get; set; }
        public decimal? LastPaymentAmount { get; set; }
        /// <summary>
        /// Balance is a nullable decimal while RemainingBalance and OutstandingBalance are Money,
        /// so readers must handle each kind separately.
        /// </summary>
        public decimal? Balance { get; set; }
        public Money RemainingBalance { get; set; }
        /// <summary>
        /// Starts null, as do Holders and AdditionalOwnerNames, until a collection is assigned.
        /// </summary>
        public IEnumerable<RewardBalance> RewardBalance { get; set; }
        //-----Property
        public Money HomeValue { get; set; }
        public bool IsAsset { get; set; }
        //-- Shared
        public IEnumerable<Holder> Holders { get; set; }
        public Money OutstandingBalance { get; set; }
        public decimal? InterestRate { get; set; }
        public DateTime? MaturityDate { get; set; }
        public string DisplayedName { get; set; }
        public List<string> AdditionalOwnerNames { get; set; }

        public AuthenticatedStatus AuthenticatedStatus { get; set; }
    }
}
