/*
 * Wraps the historical balances list, which callers can set but not read.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    public sealed class PfmHistoricalBalanceResponse
    {
        public IEnumerable<PfmHistoricalBalance> HistoricalBalances { set; private get; }
    }
}
