using System;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// One reward tier balance. BalanceToLevel and BalanceToReward are kept as display strings, not
    /// numbers. ExpiryDate is non-nullable and reads DateTime.MinValue if not supplied.
    /// </summary>
    public sealed class RewardBalance
    {
        /// <summary>
        /// Reward Description (Tier1 reward, part 1 of our Tier 2 award, Tier 3 award).
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Cash Reward available for Earned Date (-1000).
        /// </summary>
        public decimal Balance { get; set; }
        /// <summary>
        /// USD.
        /// </summary>
        public string Units { get; set; }
        /// <summary>
        /// RewardsBalanceType (?how we hit threshold, by Avg or EOD (?or Average Daily amount or End of Data).
        /// </summary>
        public string BalanceType { get; set; }
        /// <summary>
        /// When the reward is still applicable.
        /// </summary>
        public DateTime ExpiryDate { get; set; }
        /// <summary>
        /// $100,000.
        /// </summary>
        public string BalanceToLevel { get; set; }
        /// <summary>
        /// More Details.
        /// </summary>
        public string BalanceToReward { get; set; }
    }
}
