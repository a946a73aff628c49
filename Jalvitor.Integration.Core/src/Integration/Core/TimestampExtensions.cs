using System;

namespace Jalvitor.Integration.Core
{
    /// <summary>
    /// Converts between local times and Unix timestamps in seconds.
    /// </summary>
    public static class TimestampExtensions
    {
        public static DateTime FromTimestamp(this long timestamp)
        {
            return DateTimeOffset.FromUnixTimeSeconds(timestamp).LocalDateTime;
        }

        /// <summary>
        /// A time of kind Unspecified counts as local.
        /// </summary>
        public static long ToTimestamp(this DateTime time)
        {
            return new DateTimeOffset(time.Kind == DateTimeKind.Utc ? time : DateTime.SpecifyKind(time, DateTimeKind.Local)).ToUnixTimeSeconds();
        }
    }
}
