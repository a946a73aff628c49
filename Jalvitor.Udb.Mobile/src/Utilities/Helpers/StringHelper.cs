namespace Jalvitor.Udb.Mobile.Helpers
{
    /// <summary>
    /// Text checks the controls call.
    /// </summary>
    public static class StringHelper
    {
        public static bool IsNullOrWhiteSpace(string value) => string.IsNullOrWhiteSpace(value);
    }
}
