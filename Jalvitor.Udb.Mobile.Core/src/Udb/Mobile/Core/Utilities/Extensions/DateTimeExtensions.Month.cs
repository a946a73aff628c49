using System;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions;

/// <summary>
/// The first and the last day of a date's month (at midnight).
/// </summary>
public static class DateTimeMonthExtensions
{
    public static DateTime GetFirstOfMonthDate(this DateTime date) => new DateTime(date.Year, date.Month, 1);

    public static DateTime GetLastDateOfMonthDate(this DateTime date) => new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
}
