using System;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The dates of the holidays the bank keeps, for a given year (public calendar facts).
    /// </summary>
    public static class HolidaysPerYear
    {
        public static DateTime NewYearDay(int year) => new DateTime(year, 1, 1);

        /// <summary>The last Monday of May.</summary>
        public static DateTime MemorialDay(int year) => LastWeekday(year, 5, DayOfWeek.Monday);

        /// <summary>Juneteenth, June 19.</summary>
        public static DateTime FreedomDay(int year) => new DateTime(year, 6, 19);

        public static DateTime GandhiBrithday(int year) => new DateTime(year, 10, 2);

        public static DateTime LincolnBrithday(int year) => new DateTime(year, 2, 12);

        /// <summary>The first Monday of September.</summary>
        public static DateTime LaborDay(int year)
        {
            var first = new DateTime(year, 9, 1);
            return first.AddDays(((int)DayOfWeek.Monday - (int)first.DayOfWeek + 7) % 7);
        }

        static DateTime LastWeekday(int year, int month, DayOfWeek dayOfWeek)
        {
            var last = new DateTime(year, month, DateTime.DaysInMonth(year, month));
            return last.AddDays(-(((int)last.DayOfWeek - (int)dayOfWeek + 7) % 7));
        }
    }
}
