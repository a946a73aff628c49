using System;
using System.Linq;
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Business days: neither a Saturday, a Sunday nor one of the bank's holidays.
    /// </summary>
    public static class BusinessDaysManager
    {
        /// <summary>
        /// The first business day after the date, skipping weekends and the holidays given.
        /// </summary>
        public static DateTime NextBusinessDay(DateTime date, HolidayDates holidays)
        {
            var holidayDates = holidays?.HolidayDatesValue ?? Array.Empty<DateTime>();
            var next = date.Date.AddDays(1);
            while (next.DayOfWeek == DayOfWeek.Saturday || next.DayOfWeek == DayOfWeek.Sunday || holidayDates.Any(holiday => holiday.Date == next))
                next = next.AddDays(1);
            return next;
        }
    }
}
