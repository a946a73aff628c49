using System.Collections.Generic;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;

namespace Jalvitor.Udb.Models.JalvitorClearing
{
    public sealed class BalanceHistoryRequest
    {
        /// <summary>
        /// This holds a list of account numbers even though the name is singular.
        /// </summary>
        public IEnumerable<string>? AccountNumber { get; set; }
        /// <summary>
        /// The length of the history asked for, back from its close date.
        /// </summary>
        public System.TimeSpan TimeRange { get; set; }

        // The portfolio's form of the request: the accounts by id, the history's first and last
        // days, and whether it is the cash balances' history.
        public List<int> AccountIds { get; set; }
        public System.DateTime OpenDate { get; set; }
        public System.DateTime CloseDate { get; set; }
        public bool IsByCashBalancesAccount { get; set; }
    }
}
