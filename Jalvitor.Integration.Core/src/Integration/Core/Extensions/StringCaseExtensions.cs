namespace Jalvitor.Integration.Core.Extensions
{
    /// <summary>
    /// Casing of names sent as query keys.
    /// </summary>
    public static class StringCaseExtensions
    {
        /// <summary>
        /// The name with its first letter in lower case ("ValidateDuplicate" gives "validateDuplicate").
        /// </summary>
        public static string ToCamelCase(this string value)
        {
            if (string.IsNullOrEmpty(value) || char.IsLower(value[0])) return value;
            return char.ToLowerInvariant(value[0]) + value.Substring(1);
        }
    }
}
