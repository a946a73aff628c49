using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    public static class ZipCodeExtensions
    {
        /// <summary>
        /// The ZIP code stripped to its five digits: what is not a digit and a ZIP+4 suffix dropped.
        /// </summary>
        public static string Stripzipcode(this string zipCode)
        {
            if (zipCode == null)
                return null;
            var digits = new string(zipCode.Where(char.IsDigit).ToArray());
            return digits.Length > 5 ? digits.Substring(0, 5) : digits;
        }
    }
}
