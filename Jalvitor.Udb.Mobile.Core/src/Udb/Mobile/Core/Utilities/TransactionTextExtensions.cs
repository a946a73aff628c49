using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The culture and date format a transaction's texts are pinned to.
    /// </summary>
    public static class LocalizationConstants
    {
        public static readonly CultureInfo ENGLISH_US = new CultureInfo("en-US");
    }

    public static class DateConstants
    {
        public const string MDYYYY_SlashFormat = "M/d/yyyy";
    }

    /// <summary>
    /// How a transaction's amount and type read on screen.
    /// </summary>
    public static class TransactionTextExtensions
    {
        /// <summary>
        /// A debit's currency text with its sign in front: the parenthesised negative form
        /// ("($42.17)") reads "-$42.17"; the sign is "-" unless one is given. Other amounts stay as they are.
        /// </summary>
        public static string ToDebitAmountString(this string amount, string sign)
        {
            string unsigned = amount.StartsWith("(") && amount.EndsWith(")") ? amount.Substring(1, amount.Length - 2)
                : amount.StartsWith("-") ? amount.Substring(1) : null;
            return unsigned == null ? amount : (sign ?? "-") + unsigned;
        }

        /// <summary>
        /// The text in title case, by the current culture ("PURCHASE" reads "Purchase").
        /// </summary>
        public static string ToTextInfo(this string value) => CultureInfo.CurrentCulture.TextInfo.ToTitleCase(value.ToLower(CultureInfo.CurrentCulture));
    }
}
