using System.Collections.Generic;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// One account's balance history; several of these make up an IXDEZOBalancesResponse.
    /// </summary>
    public sealed class IXDEZOBalanceResponse
    {
        public string AccountNumber { get; set; }
        public IEnumerable<BalanceInterval> BalanceHistory { get; set; }
    }

    public sealed class IXDEZOBalancesResponse
    {
        public IEnumerable<IXDEZOBalanceResponse> Balances { get; set; }
        /// <summary>
        /// Tells the caller how the balance intervals were grouped, so points are read at that
        /// granularity.
        /// </summary>
        public Enums.PastPerformanceAggregationLevel AggregationLevel { get; set; }   
    }
}
