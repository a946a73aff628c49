using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The transfer form's clock: the bank's day runs on Eastern time, and a transfer made after
    /// the cut-off hour, on a weekend or on one of the bank's holidays (as the back end lists
    /// them) is sent the next business day.
    /// </summary>
    public static class Time
    {
        /// <summary>The hour (Eastern) after which a transfer counts as made the next business day.</summary>
        public const int CutOffHour = 17;

        /// <summary>The bank's holidays, as the transfer service last listed them.</summary>
        public static IEnumerable<DateTime> HolidayDates { get; set; } = Enumerable.Empty<DateTime>();

        public static DateTime GetNowESTTime()
            => TimeZoneInfo.ConvertTime(DateTime.UtcNow, EasternTimeZone());

        internal static TimeZoneInfo EasternTimeZone()
        {
            try { return TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time"); }
            catch (TimeZoneNotFoundException) { return TimeZoneInfo.FindSystemTimeZoneById("America/New_York"); }
        }
    }

    /// <summary>
    /// The cut-off checks of a transfer's day (see <see cref="Time"/>).
    /// </summary>
    public static class TransferDayExtensions
    {
        public static bool IsAfterCutoffTime(this DateTime date) => date.Hour >= Time.CutOffHour;

        public static bool IsWeekend(this DateTime date) => date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday;

        public static bool IsHoliday(this DateTime date) => Time.HolidayDates.Any(holiday => holiday.Date == date.Date);
    }

    /// <summary>
    /// Whether a user is signed in: set as the session starts and ends.
    /// </summary>
    public static class SettingsPreferences
    {
        public static bool IsUserLoggedIn { get; set; }
    }

    /// <summary>
    /// Handled errors of the screens, reported to the crash reports.
    /// </summary>
    public static class Log
    {
        public static void Error(Exception exception) => exception.Track();

        public static void Error(string message) => System.Diagnostics.Trace.TraceError(message);

        public static void Security(string message) => System.Diagnostics.Trace.TraceInformation(message);

        /// <summary>A line of the screen's log at its level.</summary>
        public static System.Threading.Tasks.Task WriteAsync(Microsoft.Extensions.Logging.LogLevel level, string source, string message)
        {
            System.Diagnostics.Trace.WriteLine($"{level} {source}: {message}");
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }

    /// <summary>
    /// The JSON a screen is handed in its query (a model serialized by the one that opened it).
    /// </summary>
    public static class JsonHelper
    {
        public static T JsonDecode<T>(string value) => JsonConvert.DeserializeObject<T>(Uri.UnescapeDataString(value));

        public static string JsonEncode(object value) => JsonConvert.SerializeObject(value);

        /// <summary>A value read from its JSON text (default for none), and a value as JSON text (the alerts' conditions).</summary>
        public static T FromJson<T>(string value) => string.IsNullOrEmpty(value) ? default : JsonConvert.DeserializeObject<T>(value);

        public static string ToJson(object value) => JsonConvert.SerializeObject(value);

        /// <summary>Reads the JSON; with ignoreErrors a member that doesn't fit is skipped.</summary>
        public static T Deserialize<T>(string value) => Deserialize<T>(value, false);

        public static T Deserialize<T>(string value, bool ignoreErrors) => JsonConvert.DeserializeObject<T>(value, new JsonSerializerSettings { Error = (_, args) => args.ErrorContext.Handled = ignoreErrors });
    }

    /// <summary>
    /// The messages a flow sends to the pages of its stack.
    /// </summary>
    public static class SendCodeUtils
    {
        /// <summary>Asks the validation components of the flow's pages to clear their stacks.</summary>
        public const string DELETE_APP_VALIDATION_COMPONENT_STACKS = nameof(DELETE_APP_VALIDATION_COMPONENT_STACKS);
    }

    /// <summary>
    /// Routes of the transfer screens (each the page's name).
    /// </summary>
    public static class NavigationRouteNames
    {
        public const string ScheduledTransfersPage = nameof(ScheduledTransfersPage);
    }
}
