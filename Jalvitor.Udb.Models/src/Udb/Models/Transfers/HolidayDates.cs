/*
 * Wraps holiday dates; both derived properties return Dates or, when it is null, an empty
 * sequence.
 */
using System;
using System.Collections.Generic;
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class HolidayDates
    {
        public IEnumerable<DateTime> Dates { get; set; }
        public IEnumerable<DateTime> HolidayDatesValue => Dates ?? Array.Empty<DateTime>();
        public IEnumerable<DateTime> HolidaysDates => HolidayDatesValue;
    }
}
