using System;
using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    /// <summary>
    /// A day as the screens write it without its time (MM/dd/yyyy).
    /// </summary>
    public static class DateTextExtensions
    {
        public static string GetShortDateWithoutTimeText(this DateTime date) => date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
    }
}
