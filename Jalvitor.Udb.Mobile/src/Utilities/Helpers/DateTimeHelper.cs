namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// The date formats of the tracked events.
    /// </summary>
    public static class DateTimeHelper
    {
        public const string FormatDateForEventTracking = "yyyy-MM-dd HH:mm:ss";
        public const string FormatDateTimeCSharp = "MM/dd/yyyy HH:mm:ss";

        /// <summary>
        /// The date the text gives in the format; the earliest date when it gives none.
        /// </summary>
        public static System.DateTime ParseDateTimeNullSafe(string text, string format)
            => System.DateTime.TryParseExact(text, format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind, out var date) ? date : System.DateTime.MinValue;
    }
}
