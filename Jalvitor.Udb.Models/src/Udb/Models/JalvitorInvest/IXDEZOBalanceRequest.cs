/*
 * Request data for balance history: the account numbers to include, a time range filter, a list of
 * holiday dates and the user's id.
 */
using System;
using System.Collections.Generic;
using TimeRangeFilters = Jalvitor.Udb.Models.JalvitorInvest.Enums.TimeRangeFilters;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed class IXDEZOBalanceRequest
    {
        public IEnumerable<string> AccountNumbers { get; set; }
        public TimeRangeFilters TimeRange { get; set; }
        public List<DateTime> Holidays { get; set; }
        public int UserId { get; set; }
    }
}
