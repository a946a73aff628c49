using System;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    public static class EnumNameExtensions
    {
        /// <summary>
        /// The enum value of the given name (case ignored); the default value when no member has that name.
        /// </summary>
        public static T GetEnum<T>(this string value) where T : struct, Enum
            => Enum.TryParse(value, true, out T result) ? result : default;

        /// <summary>The enum value's name, as a request sends it.</summary>
        public static string GetKeyName<T>(this T value) where T : struct, Enum => value.ToString();
    }
}
