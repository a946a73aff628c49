using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA
{
    /// <summary>
    /// What an RIA account's tiles hand on to the product tile (under ParameterKey.Data): the
    /// accounts it aggregates.
    /// </summary>
    public sealed class RIAContext
    {
        public RIAContext(IEnumerable<Account> accountAggregations)
        {
            AccountAggregations = accountAggregations?.ToList() ?? new List<Account>();
        }

        public IReadOnlyList<Account> AccountAggregations { get; }
    }
}
