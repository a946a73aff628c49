using Jalvitor.Udb.Models.JalvitorInvest.Enums;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The period a performance query covers: a range type and how many of its units.
    /// </summary>
    public sealed class TimeRangeFilter
    {
        public int Amount { get; set; }
        public TimeRangeFilters TimeRangeType { get; set; }
    }
}
