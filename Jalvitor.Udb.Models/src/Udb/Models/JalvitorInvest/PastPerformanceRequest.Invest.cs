/*
 * Adds to the past performance request its time range and the accounts it covers.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed partial class PastPerformanceRequest
    {
        public TimeRangeFilter Filter { get; set; }
        public IEnumerable<PerformanceAccountRequest> Accounts { get; set; }
    }
}
