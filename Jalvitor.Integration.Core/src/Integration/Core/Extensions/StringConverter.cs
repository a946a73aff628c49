namespace Jalvitor.Integration.Core.Extensions
{
    using System.Text;

    /// <summary>
    /// Performs conversions against a string.
    /// </summary>
    public static class StringConverter
    {
        /// <summary>
        /// The key is read as ASCII bytes, so non-ASCII characters become '?' bytes.
        /// </summary>
        private static byte[] _key = Encoding.ASCII.GetBytes("REPLACE_WITH_KEY");
    }
}
