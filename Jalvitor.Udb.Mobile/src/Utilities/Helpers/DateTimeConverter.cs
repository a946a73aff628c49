using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Gives a moment as the wall-clock time of the Pacific or the Eastern US time zone.
    /// </summary>
    public sealed class DateTimeConverter : IDateTimeConverter
    {
        public DateTime ConverterToPSTTime(DateTime date) => ConvertTo(date, "America/Los_Angeles");

        public DateTime ConverterToESTTime(DateTime date) => ConvertTo(date, "America/New_York");

        /// <summary>
        /// A date of unspecified kind is taken as local time.
        /// </summary>
        private static DateTime ConvertTo(DateTime date, string timeZoneId)
            => TimeZoneInfo.ConvertTime(date, TimeZoneInfo.FindSystemTimeZoneById(timeZoneId));

        public Jalvitor.Udb.Models.D_DateTime UtcToLocalTime(Jalvitor.Udb.Models.D_DateTime dateTime, TimeZoneInfo timeZone)
            => new Jalvitor.Udb.Models.D_DateTime(TimeZoneInfo.ConvertTime(dateTime.DateTime, timeZone ?? TimeZoneInfo.Local));
    }
}
