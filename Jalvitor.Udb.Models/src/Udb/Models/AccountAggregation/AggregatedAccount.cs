/*
 * Holds one aggregated account's data on top of the base account type: its provider and external
 * ids, currency and update state, card, loan and balance amounts, owners, and authentication and
 * OAuth migration status. Each property has a public setter and a private getter, so code outside
 * the class can assign values but cannot read them back.
 */
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using Jalvitor.Udb.Models.Authentication.Enums;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.AccountAggregation
{
    public sealed class AggregatedAccount : Accounts.Account
    {
        public int ProviderAccountId { set; private get; }
        public string Currency { set; private get; }
        /// <summary>
        /// LastUpdated is nullable, so an unset time stays null; NextPaymentDue and LastPaymentDate
        /// are not nullable and read as DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime? LastUpdated { set; private get; }
        public string ProviderId { set; private get; }
        public bool IsExternal { set; private get; }
        public long ExternalAccountId { set; private get; }
        public bool IsPendingVerification { set; private get; }
        public string Container { set; private get; }
        public bool CredentialsHaveChanged { set; private get; }
        /// <summary>
        /// The card and loan amounts are nullable, so a figure that was not given stays null
        /// instead of reading as zero.
        /// </summary>
        public decimal? AmountDue { set; private get; }
        public decimal? InterestPaidYTD { set; private get; }
        public decimal? InterestPaidLastYear { set; private get; }
        public decimal? PurchaseAPR { set; private get; }
        public decimal? AvailableCredit { set; private get; }
        
        
        public decimal? RunningBalance { set; private get; }

        public decimal? TotalCreditLine { set; private get; }

        
        public DateTime NextPaymentDue { set; private get; }

        public decimal? MinimumPaymentDue { set; private get; }

        public DateTime LastPaymentDate { set; private get; }

        public decimal? LastPaymentAmount { set; private get; }

        public decimal? Balance { set; private get; }

        /// <summary>
        /// These balances use Money, while the other amounts are plain nullable decimals.
        /// </summary>
        public Money RemainingBalance { set; private get; }

        public IEnumerable<RewardBalance> RewardBalance { set; private get; }

        public Money HomeValue { set; private get; }

        public bool IsAsset { set; private get; }

        public IEnumerable<Holder> Holders { set; private get; }

        public Money OutstandingBalance { set; private get; }

        public decimal? InterestRate { set; private get; }

        public DateTime? MaturityDate { set; private get; }

        public string DisplayedName { set; private get; }

        /// <summary>
        /// AdditionalOwnerNames is a List, while Holders and RewardBalance accept any enumerable;
        /// all three are null until assigned.
        /// </summary>
        public List<string> AdditionalOwnerNames { set; private get; }

        public AuthenticatedStatus AuthenticatedStatus { set; private get; }

        public OAuthMigrationStatus OAuthMigrationStatus { set; private get; }

        public string UpdateEligibility { set; private get; }

        public string OAuthMigrationAdditionalStatuses { set; private get; }
    }
}
