using System;
using System.ComponentModel;
using System.Globalization;

namespace Jalvitor.Udb.Models.Extensions
{
    /// <summary>
    /// Extensions for these models: amounts, dates and enum names as the screens show and send them.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// The amount as money ($1,234.56).
        /// </summary>
        public static string ToAmountString(this decimal amount) => amount.ToString("C2", CultureInfo.GetCultureInfo("en-US"));

        public static string ToAmountString(this decimal? amount) => (amount ?? 0).ToAmountString();

        /// <summary>
        /// The date as the format gives it (the day only for the default), read back.
        /// </summary>
        public static DateTime ToDateTime(this DateTime date, string format = "yyyy-MM-dd")
            => DateTime.ParseExact(date.ToString(format, CultureInfo.InvariantCulture), format, CultureInfo.InvariantCulture);

        /// <summary>
        /// The enum member the text names (any case), else the default member.
        /// </summary>
        public static TResult GetValueFromString<TEnum, TResult>(this string value) where TEnum : struct, Enum
            => Enum.TryParse(value, true, out TEnum member) && member is TResult result ? result : default;

        /// <summary>
        /// The member's Description, else its name.
        /// </summary>
        public static string GetDisplayName(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description?.Description ?? value.ToString();
        }

        /// <summary>
        /// The member's name in lower case (a cache key's name).
        /// </summary>
        public static string ToLowerString(this Enum value) => value.ToString().ToLowerInvariant();
    }
}
