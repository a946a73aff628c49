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
        /// As a non-nullable enum, an omitted value falls back to its default.
        /// </summary>
        public TimeRangeFilters TimeRange { get; set; }
    }
}
