/*
 * Holds one linked account's identifiers, currency and update state, card and payment figures,
 * loan and home values, holders and owner names, and authentication status as settable fields.
 * Each getter is private, so outside code can set these values but only the class itself can read
 * them.
 */
using Jalvitor.Elrilia.Models.AccountAggregation.Enums;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.Enums;
using System;
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    /// <summary>
    /// Balance and payment figures for one linked account. The shared fields come from
    /// ElriliaAccount.
    /// </summary>
    public sealed class ElriliaAggregatedAccount : ElriliaAccount
    {
        public int ProviderAccountId { set; private get; }
        public string Currency { set; private get; }
        public DateTime? LastUpdated { set; private get; }
        public string ProviderId { set; private get; }
        public bool IsExternal { set; private get; }
        /// <summary>
        /// A long, while ElriliaAccountIdentifiers.ExternalAccntId is an int, so copying this value
        /// there needs a narrowing conversion.
        /// </summary>
        public long ExternalAccountId { set; private get; }
        public bool IsPendingVerification { set; private get; }
        public string Container { set; private get; }
        public bool CredentialsHaveChanged { set; private get; }
        /// <summary>
        /// The money figures from here on are nullable decimals, so each can be left unset rather
        /// than reading as zero.
        /// </summary>
        public decimal? AmountDue { set; private get; }
        public decimal? InterestPaidYTD { set; private get; }
        public decimal? InterestPaidLastYear { set; private get; }
        public decimal? PurchaseAPR { set; private get; }
        public decimal? AvailableCredit { set; private get; }
        public decimal? RunningBalance { set; private get; }
        public decimal? TotalCreditLine { set; private get; }
        /// <summary>
        /// Unlike the nullable figures, this and LastPaymentDate are plain DateTime values, so an
        /// unset one holds DateTime.MinValue.
        /// </summary>
        public DateTime NextPaymentDue { set; private get; }
        public decimal? MinimumPaymentDue { set; private get; }
        public DateTime LastPaymentDate { set; private get; }
        public decimal? LastPaymentAmount { set; private get; }
        public decimal? Balance { set; private get; }
        /// <summary>
        /// RemainingBalance, HomeValue and OutstandingBalance use the Money type rather than
        /// decimal.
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
        public List<string> AdditionalOwnerNames { set; private get; }
        public AuthenticatedStatus AuthenticatedStatus { set; private get; }
        public string OAuthMigrationStatus { set; private get; }
        public string UpdateEligibility { set; private get; }
    }
}
