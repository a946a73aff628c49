/*
 * Describes one account after linking: its numbers, names, provider, balances, ids, three status
 * enums and a string outcome. Every member except the constants and Name is a settable
 * auto-property, so callers fill it and read it with no validation.
 */
using Jalvitor.Udb.Models.Enums;
using System;
using System.Data.Common;
using Jalvitor.Udb.Models.AccountAggregation.Enums;

namespace Jalvitor.Udb.Models.AccountAggregation
{
    public sealed  class FastLinkProcessResponse
    {
        public string FullAccountNumber { get; set; }

        public string AccountNumber { get; set; }

        public string AccountType { get; set; }

        public string AccountStatus { get; set; }

        public string AccountName { get; set; }

        public string NickName { get; set; }

        public string DisplayedName { get; set; }

        /// <summary>
        /// The provider, external and account ids are non-nullable 64-bit values, so they read 0
        /// when unset rather than null.
        /// </summary>
        public long ProviderAccountId { get; set; }

        public string ProviderId { get; set; }

        public string ProviderName { get; set; }

        public string Classification { get; set; }

        public decimal BalanceAmount { get; set; }

        public decimal AvailableBalanceAmount { get; set; }

        public bool IsTransferOnly { get; set; }

        public DateTimeOffset CreatedDate { get; set; }

        public long ExternalAccountId { get; set; }

        public string RoutingNumber { get; set; }

        public string Container { get; set; }

        public long AccountId { get; set; }

        /// <summary>
        /// Each enum property holds its enum's zero value until it is set.
        /// </summary>
        public AdminSection Category { get; set; }

        public PayverisProcessStatus PayverisProcessed { get; set; }

        public ExternalAccountProcessStatus AccountProcessStatus { get; set; }

        /// <summary>
        /// The linking's outcome for the account (SUCCESS, DUPLICATE, STALE or EXCEPTION), the id of the
        /// transfer account it made and its masked number; Name is the account's name.
        /// </summary>
        public const string STATE_SUCCESS = "SUCCESS";
        public const string STATE_DUPLICATE = "DUPLICATE";
        public const string STATE_STALE = "STALE";
        /// <summary>
        /// State is a plain string, so nothing limits it to the constants above, and matching
        /// against them with ordinary string equality is case-sensitive.
        /// </summary>
        public string State { get; set; }
        public string TargetResourceId { get; set; }
        public string MaskedAccountNumber { get; set; }
        /// <summary>
        /// A read-only alias of AccountName that Newtonsoft skips, so serialized output carries the
        /// name once, under AccountName.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public string Name => AccountName;
    }
}
