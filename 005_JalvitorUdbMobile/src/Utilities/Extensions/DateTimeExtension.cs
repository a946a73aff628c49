namespace Jalvitor.Udb.Mobile.Utilities.Extensions
{
    public static class DateTimeExtension
    {
        /// <summary>
        /// This is an IANA-style time zone id, kept as a private constant of this class.
        /// </summary>
        private const string _serverZoneId = "US/Pacific";
    }
}
