using System;
using System.Globalization;

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// The keys of the app's colour resources that the shared controls set as dynamic resources.
    /// </summary>
    public static class ColorKeys
    {
        public const string GlobalPrimaryText = nameof(GlobalPrimaryText);
        public const string GlobalWhiteText = nameof(GlobalWhiteText);
    }

    /// <summary>
    /// The dates the banners show.
    /// </summary>
    public static class DateFormatExtensions
    {
        /// <summary>
        /// The date as MM/dd/yyyy, or as MM/dd without its year.
        /// </summary>
        public static string ApplyDateFormat(this DateTime date, bool withYear)
            => date.ToString(withYear ? "MM/dd/yyyy" : "MM/dd", CultureInfo.InvariantCulture);

        /// <summary>
        /// The date and time as MM/dd/yyyy hh:mm AM/PM.
        /// </summary>
        public static string ApplyDateTimeFormat(this DateTime date)
            => date.ToString("MM/dd/yyyy hh:mm tt", CultureInfo.InvariantCulture);
    }
}
