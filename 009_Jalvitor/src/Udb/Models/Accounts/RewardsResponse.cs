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

        public List<RewardsCheckingAccount> RewardsCheckingAccounts { get; set; }
        public List<RewardsCheckingChart> RewardsCheckingCharts { get; set; }
        public List<RewardsCheckingCriteria> RewardsCheckingCriterias { get; set; }
        public bool AccountFound { get; set; }
    }
}
