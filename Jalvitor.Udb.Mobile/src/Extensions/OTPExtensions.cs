using System.Linq;

namespace Jalvitor.Udb.Mobile.Extensions
{
    public static class OTPExtensions
    {
        /// <summary>Whether an answer came back.</summary>
        public static bool IsValidBool(this object value) => value != null;

        /// <summary>The text's digits alone (a phone number without its marks).</summary>
        public static string ToDigitOnlyString(this string value) => new string((value ?? string.Empty).Where(char.IsDigit).ToArray());
    }
}
