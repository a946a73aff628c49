using System.Collections.Generic;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// The RIA accounts the cache holds (CacheKeys.RIAAccounts): the accounts an RIA account's tiles aggregate.
    /// </summary>
    public sealed class RIAAccountsDataModel
    {
        public List<Account> AccountAggregations { get; set; } = new List<Account>();
    }

    /// <summary>
    /// An RIA account's portfolio allocation as the cache holds it (CacheKeys.GetPortfolioAllocationKey).
    /// </summary>
    public sealed class PortfolioAllocationDataModel
    {
        public List<PortfolioAllocation> PortfolioAllocations { get; set; } = new List<PortfolioAllocation>();
    }
}
