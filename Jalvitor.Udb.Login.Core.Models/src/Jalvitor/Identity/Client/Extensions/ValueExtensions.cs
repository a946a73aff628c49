namespace Jalvitor.Identity.Client.Extensions
{
    /// <summary>
    /// Checks on plain values, as the pages call them (ValueExtensions.IsEmptyOrDefault(text)).
    /// </summary>
    public static class ValueExtensions
    {
        public static bool IsEmptyOrDefault(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
