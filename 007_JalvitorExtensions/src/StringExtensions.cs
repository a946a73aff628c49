namespace Jalvitor.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Null or the empty string.
        /// </summary>
        public static bool IsEmpty(this string value) => string.IsNullOrEmpty(value);
    }
}
