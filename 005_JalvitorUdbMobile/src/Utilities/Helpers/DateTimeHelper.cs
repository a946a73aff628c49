namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// The date formats of the tracked events.
    /// </summary>
    public static class DateTimeHelper
    {
        public const string FormatDateForEventTracking = "yyyy-MM-dd HH:mm:ss";
        public const string FormatDateTimeCSharp = "MM/dd/yyyy HH:mm:ss";
    }
}
