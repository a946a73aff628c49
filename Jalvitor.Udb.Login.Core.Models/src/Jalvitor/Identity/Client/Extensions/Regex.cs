namespace Jalvitor.Identity.Client.Extensions
{
    /// <summary>
    /// Pattern-based text formatting for entries (Regex.AddThousandSeparator(text) in the pages).
    /// </summary>
    public static class Regex
    {
        /// <summary>
        /// Puts a thousands separator between each group of three digits of the whole part; the
        /// decimal part, if any, is kept as typed.
        /// </summary>
        public static string AddThousandSeparator(string value)
        {
            var point = value.IndexOf('.');
            var whole = point < 0 ? value : value.Substring(0, point);
            var rest = point < 0 ? string.Empty : value.Substring(point);
            whole = System.Text.RegularExpressions.Regex.Replace(whole.Replace(",", string.Empty), @"\B(?=(\d{3})+(?!\d))", ",");
            return whole + rest;
        }
    }
}
