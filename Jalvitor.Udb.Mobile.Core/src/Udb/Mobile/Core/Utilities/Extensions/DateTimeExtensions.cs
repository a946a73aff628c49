/*
 * Date helpers for holiday and weekend checks, elapsed-time text, and label formats chosen by a
 * period or a chart interval type. YearsMonthsAgo and HoursMinutesAgo build their text from
 * GetYears, GetMonths and GetTimeElapsed; any exception is passed to Track and rethrown. Every
 * format uses the invariant culture, so month names stay English whatever the device language.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Syncfusion.SfChart.XForms;
using Jalvitor.Udb.Mobile.Core.Models.Transaction.Event;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions; 

public static class DateTimeExtensions
{
    /// <summary>
    /// Each holiday is a range built from HolidaysPerYear values for the date's year, and a date
    /// counts when it falls inside a range, both ends included. Full DateTime values are compared,
    /// time of day included. On 31 December the first range runs from this year's NewYearDay value
    /// to the next year's; on every other day, each range is a single date.
    /// </summary>
    public static bool IsHoliday(this DateTime date)
    {
        var isHoliday = new List<(DateTime, DateTime)>
        {
            (HolidaysPerYear.NewYearDay(date.Year), HolidaysPerYear.NewYearDay(date.AddDays(1).Year)),
            (HolidaysPerYear.MemorialDay(date.Year), HolidaysPerYear.MemorialDay(date.Year)),
            (HolidaysPerYear.FreedomDay(date.Year), HolidaysPerYear.FreedomDay(date.Year)),
            (HolidaysPerYear.GandhiBrithday(date.Year), HolidaysPerYear.GandhiBrithday(date.Year)),
            (HolidaysPerYear.LincolnBrithday(date.Year), HolidaysPerYear.LincolnBrithday(date.Year)),
            (HolidaysPerYear.LaborDay(date.Year), HolidaysPerYear.LaborDay(date.Year))
        };

        return isHoliday.Any(d => date >= d.Item1 && date <= d.Item2);
    }

    public static bool IsWeekend(this DateTime date)
    {
        return date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday;
    }

    /// <summary>
    /// Builds text such as "2 years 3 months ago" from the date to local now, with "year" and
    /// "month" used for a count of one. Under one full year only the months part appears, as in "5
    /// months ago". A null date throws ArgumentNullException before the try block, so it is never
    /// passed to Track.
    /// </summary>
    public static string YearsMonthsAgo(this DateTime? date)
    {
        if(date is null)
            throw new  ArgumentNullException(nameof(date));

        try
        {
            var now = DateTime.Now;

            // GetMonths counts only the months past the whole years, so the months part stays
            // between 0 and 11.
            var rangeYears = ((DateTime)date).GetYears(now);
            var rangeMonths = ((DateTime)date).GetMonths(now);

            var years = rangeYears == 1 ? "year" : "years";
            var months = rangeMonths == 1 ? "month" : "months";

            return rangeYears <= 0 ? $"{rangeMonths} {months} ago" : $"{rangeYears} {years} {rangeMonths} {months} ago";
        }
        catch(Exception ex)
        {
            ex.Track();
            throw;
        }
    }

    /// <summary>
    /// Compares against DateTime.UtcNow, so the input should be a UTC time; a local time is off by
    /// the zone offset. Under 60 minutes the text is "N minutes ago", and 150 minutes gives "2
    /// hours 30 minutes ago".
    /// </summary>
    public static string HoursMinutesAgo(this DateTime date)
    {
        try
        {
            var range = date.GetTimeElapsed(DateTime.UtcNow);

            switch (range)
            {
                // Zero, one and negative counts all give the one-minute text. A negative count
                // comes from a date slightly in the future.
                case <= 1:
                    return "1 minute ago";
                case < 60:
                    return $"{range} minutes ago";
                default:
                {
                    var total = TimeSpan.FromMinutes(range);
                    // Whole hours are counted from the total, so days are included in the hours.
                    // For example, 1500 minutes prints "25 hours 0 minutes".
                    return $"{(int)total.TotalHours} hours {total.Minutes} minutes ago";
                }
            }
        }
        catch (Exception ex)
        {
            ex.Track();
            throw;
        }
    }

    /// <summary>
    /// The text depends on the period type. Three-month periods show month and day, one-year
    /// periods show day, month and year, and five-years-plus periods show month and year. Every
    /// other type shows month, day and year. All use two spaces between the parts.
    /// </summary>
    public static string FormatDateByType(this DateTime date, TransactionEventType transactionTypeEvent)
    {
        return transactionTypeEvent switch
        {
            TransactionEventType.ThreeMonth => date.MonthDayWithSkippedTwoSpace(),
            TransactionEventType.OneYear => date.DayMonthAndYearWithSkippedTwoSpace(),
            TransactionEventType.FiveYearsPlus => date.MonthWithSkippedTwoSpace(),
            _ => date.MonthDayAndYearWithSkippedTwoSpace()
        };
    }
    /// <summary>
    /// Whole years from the date to the later one.
    /// </summary>
    public static int GetYears(this DateTime date, DateTime later)
    {
        // Subtracts the year numbers, then takes one off if the anniversary in the later year is
        // still ahead. From 15 June of one year to 14 June three years later gives 2; to 15 June
        // of that year it gives 3.
        var years = later.Year - date.Year;
        return date.AddYears(years) > later ? years - 1 : years;
    }

    /// <summary>
    /// Whole months from the date to the later one, past the whole years.
    /// </summary>
    public static int GetMonths(this DateTime date, DateTime later)
    {
        // Starts from the last anniversary and counts months the same way. From 15 June to 10
        // August three years later, start is 15 June of that later year and months is 2. The 15th
        // of August is after the later date, so the result is 1.
        var start = date.AddYears(date.GetYears(later));
        var months = (later.Year - start.Year) * 12 + later.Month - start.Month;
        return start.AddMonths(months) > later ? months - 1 : months;
    }

    /// <summary>
    /// Whole minutes from the date to the later one.
    /// </summary>
    public static int GetTimeElapsed(this DateTime date, DateTime later) => (int)(later - date).TotalMinutes;

    /// <summary>
    /// Each format string has two spaces between its parts. With the invariant culture, MMM is
    /// always the English three-letter month.
    /// </summary>
    public static string MonthDayWithSkippedTwoSpace(this DateTime date) => date.ToString("MMM  d", CultureInfo.InvariantCulture);

    public static string DayMonthAndYearWithSkippedTwoSpace(this DateTime date) => date.ToString("d  MMM  yyyy", CultureInfo.InvariantCulture);

    public static string MonthWithSkippedTwoSpace(this DateTime date) => date.ToString("MMM  yyyy", CultureInfo.InvariantCulture);

    public static string MonthDayAndYearWithSkippedTwoSpace(this DateTime date) => date.ToString("MMM  d  yyyy", CultureInfo.InvariantCulture);

    /// <summary>
    /// A chart axis label for the interval type: the time for hours, month and day for days and
    /// weeks, month for months, year for years.
    /// </summary>
    public static string FormatDateByTypeForGraphs(this DateTime date, double interval, DateTimeIntervalType intervalType)
    {
        // Any other interval type falls back to a numeric month/day/year date separated by
        // slashes.
        return intervalType switch
        {
            DateTimeIntervalType.Hours => date.ToString("h tt", CultureInfo.InvariantCulture),
            DateTimeIntervalType.Days or DateTimeIntervalType.Weeks => date.ToString("MMM d", CultureInfo.InvariantCulture),
            DateTimeIntervalType.Months => date.ToString("MMM", CultureInfo.InvariantCulture),
            DateTimeIntervalType.Years => date.ToString("yyyy", CultureInfo.InvariantCulture),
            _ => date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)
        };
    }
}
