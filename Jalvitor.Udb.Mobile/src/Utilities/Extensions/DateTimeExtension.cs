namespace Jalvitor.Udb.Mobile.Utilities.Extensions
{
    public static class DateTimeExtension
    {
        /// <summary>
        /// This is an IANA-style time zone id, kept as a private constant of this class.
        /// </summary>
        private const string _serverZoneId = "US/Pacific";

        /// <summary>
        /// The UTC time of a Unix time stamp (seconds since 1970-01-01 UTC).
        /// </summary>
        public static System.DateTime UnixTimeStampToUtcDateTime(long unixTimeStamp)
            => System.DateTimeOffset.FromUnixTimeSeconds(unixTimeStamp).UtcDateTime;
    }
}
