namespace Jalvitor.Extensions
{
    /// <summary>
    /// Reads a value of any kind (a number, or its text) as the type a model wants; a value that is
    /// not one reads as the type's default.
    /// </summary>
    public static class ParseExtensions
    {
        /// <summary>The whole number the value holds or spells, else 0 (a text such as a new row's GUID).</summary>
        public static int ParseToInt(this object value)
            => value is int number ? number : int.TryParse(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), out int parsed) ? parsed : 0;

        /// <summary>The value as text, null for none.</summary>
        public static string ParseToString(this object value) => System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>"true" in any case is true; anything else is false.</summary>
        public static bool ParseAsBoolean(this string value) => bool.TryParse(value, out bool parsed) && parsed;
    }
}
