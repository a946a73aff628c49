using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    /// <summary>
    /// The accounts a check may be deposited to, grouped by account type.
    /// </summary>
    public sealed class AccountsEligibleForFundingResponse
    {
        public EligibleForFundingData Data { get; set; }
    }

    public sealed class EligibleForFundingData
    {
        public List<EligibleAccountType> AccountType { get; set; }

        /// <summary>The session's deposit limits.</summary>
        public List<AmountLimit> AmountLimits { get; set; }
    }

    public sealed class EligibleAccountType
    {
        public List<AccountKey> AccountInformation { get; set; }
    }
}
