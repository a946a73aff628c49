namespace Jalvitor.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Null or the empty string.
        /// </summary>
        public static bool IsEmpty(this string value) => string.IsNullOrEmpty(value);

        /// <summary>The last <paramref name="length"/> characters of the text (all of it when it is shorter).</summary>
        public static string Right(this string value, int length) => value.Length <= length ? value : value.Substring(value.Length - length);
    }
}
