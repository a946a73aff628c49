/*
 * Data holders for a rewards lookup. RewardsResponse carries the result flags and lists.
 * BalanceAdjustment entries nest RewardsPaidDetail and RewardsPaidAccount to name a paid account.
 * CashReward and RewardsExchangeProgram hold rates, balances and exchanges. No type has logic, so
 * each value is only what gets assigned.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// Rewards lookup result; when AccountFound is false, the lists may be empty or null.
    /// </summary>
    public sealed class RewardsResponse
    {
        /// <summary>Whether the rewards call succeeded, and the rewards available (as text).</summary>
        public bool Success { get; set; }
        public string RewardsAvailable { get; set; }

        /// <summary>
        /// These three lists have no initializer, unlike the adjustment and detail lists, so they
        /// stay null until assigned.
        /// </summary>
        public List<RewardsCheckingAccount> RewardsCheckingAccounts { get; set; }
        public List<RewardsCheckingChart> RewardsCheckingCharts { get; set; }
        public List<RewardsCheckingCriteria> RewardsCheckingCriterias { get; set; }
        public bool AccountFound { get; set; }

        /// <summary>The account's reward adjustments, cash rewards and exchange programme.</summary>
        public List<BalanceAdjustment> BalanceAdjustments { get; set; } = new List<BalanceAdjustment>();
        public List<CashReward> DetailList { get; set; } = new List<CashReward>();
        public RewardsExchangeProgram ExchangeProgram { get; set; }
    }

    public sealed class BalanceAdjustment
    {
        public List<RewardsPaidDetail> PaidDetail { get; set; }
        public decimal? FlowThroughValue { get; set; }
        public string BalanceAdjustmentType { get; set; }
        /// <summary>
        /// RewardPercentage is non-nullable and reads 0 when unset, while the penalty percentage
        /// can be null.
        /// </summary>
        public decimal RewardPercentage { get; set; }
        public decimal? DebitAmount { get; set; }
        public decimal? PenaltyPercentage { get; set; }
        public decimal? ProForma { get; set; }
        public decimal? PaymentAmount { get; set; }
        /// <summary>
        /// PaymentDate and DepositDate are non-nullable, so when unset they read DateTime.MinValue
        /// rather than null.
        /// </summary>
        public System.DateTime PaymentDate { get; set; }
        public decimal? DepositAmount { get; set; }
        public System.DateTime DepositDate { get; set; }
        /// <summary>
        /// The leniency end date is kept as text, so any date parsing falls to the reader.
        /// </summary>
        public string LeniencyEndDate { get; set; }
        public bool? IsGrace { get; set; }
        public bool? IsBalanceAdjustment { get; set; }
    }

    public sealed class RewardsPaidDetail
    {
        public RewardsPaidAccount Account { get; set; }
    }

    public sealed class RewardsPaidAccount
    {
        public string Title { get; set; }
        public string AccountNumberMask { get; set; }
    }

    public class CashReward
    {
        /// <summary>
        /// Rate can be null, but Balance reads 0 when unset.
        /// </summary>
        public decimal? Rate { get; set; }
        public decimal Balance { get; set; }
    }

    public sealed class RewardsExchangeProgram
    {
        public string ExchangeProgramName { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is non-null unless null is assigned.
        /// </summary>
        public List<string> ExchangesList { get; set; } = new List<string>();
    }
}
