namespace Jalvitor.Integration.Core.Helpers
{
    /// <summary>
    /// The values a mapper falls back on when a source field is missing.
    /// </summary>
    public static class DataTypeUtils
    {
        public const decimal DefaultDecimal = 0m;

        public const int DefaultInt = 0;

        public const long DefaultLong = 0L;
    }
}
