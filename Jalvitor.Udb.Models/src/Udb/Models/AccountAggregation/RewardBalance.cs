/*
 * Describes one balance with a decimal amount, units, a type and an expiry date; the level and
 * reward fields are strings, not numbers.
 */
using System;

namespace Jalvitor.Udb.Models.AccountAggregation
{
    public sealed class RewardBalance
    {
        public string Description { get; set; }

        public decimal Balance { get; set; }

        public string Units { get; set; }

        public string BalanceType { get; set; }

        public DateTime ExpiryDate { get; set; }

        public string BalanceToLevel { get; set; }

        public string BalanceToReward { get; set; }
    }
}
