using System.Globalization;
using System.Linq;
using System.Text;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.UIControls.Commons.Extensions
{
    /// <summary>
    /// The text masks of the input behaviours (JalvitorValidatableEntryMaskedBehavior,
    /// JalvitorValidatableEntryCharactersBehavior).
    /// </summary>
    public static class StringMaskExtensions
    {
        /// <summary>
        /// Lays the text's input characters into the format's placeholders, in order: the format's
        /// other characters are copied as they stand, and the text's own copies of them are skipped,
        /// so masked text masks to itself. It stops where the input runs out (for example "1234" in
        /// "###-##-####" gives "123-4", and "123" gives "123-").
        /// </summary>
        public static string Mask(this string text, char placeholder, string format)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(format))
                return text;

            var input = text.Where(character => character == placeholder || format.IndexOf(character) < 0).ToArray();
            var masked = new StringBuilder();
            var next = 0;
            foreach (var formatCharacter in format)
            {
                if (next >= input.Length)
                    break;
                if (formatCharacter == placeholder)
                    masked.Append(input[next++]);
                else
                    masked.Append(formatCharacter);
            }
            return masked.ToString();
        }

        /// <summary>
        /// The text's digits and the given format characters; anything else typed is taken out,
        /// so a masked text reads the same again (for example "12/3a" with '/' reads "12/3").
        /// </summary>
        public static string NumericWithCustomCharacterRemoval(this string text, char[] characters)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            return new string(text.Where(character => char.IsDigit(character) || characters.Contains(character)).ToArray());
        }

        /// <summary>
        /// The text without the format characters a mask left after its last input character
        /// (letters and digits stay), never shorter than the given length.
        /// </summary>
        public static string TrimEnd(this string text, int minimumLength)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            var length = text.Length;
            while (length > minimumLength && !char.IsLetterOrDigit(text[length - 1]))
                length--;
            return text.Substring(0, length);
        }

        /// <summary>
        /// The text less its last count characters (all of it when it is shorter).
        /// </summary>
        public static string RemoveFromEnd(this string text, int count)
            => string.IsNullOrEmpty(text) ? text : text.Substring(0, System.Math.Max(0, text.Length - count));

        /// <summary>
        /// The text with its last character dropped: the shortened text, when the text starts with
        /// it; else the text as it stands.
        /// </summary>
        public static string ReplaceLastCharacter(this string text, string shortened)
            => text != null && shortened != null && text.StartsWith(shortened) ? shortened : text;

        /// <summary>
        /// The text with what the character type does not accept taken out; for the number
        /// formats, their currency sign, group separators and percent sign too (for example
        /// "$1,234.50" as a currency of decimals reads "1234.50").
        /// </summary>
        public static string ReplaceUsingRegex(this string text, CharacterType characterType, MaskType maskType)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            var format = NumberFormatInfo.CurrentInfo;
            switch (maskType)
            {
                case MaskType.DecimalFormat:
                case MaskType.PercentageFormat:
                case MaskType.CurrencyFormat:
                case MaskType.CurrencyNegativeFormat:
                    text = text.Replace(format.CurrencySymbol, string.Empty)
                               .Replace(format.NumberGroupSeparator, string.Empty)
                               .Replace(format.CurrencyGroupSeparator, string.Empty)
                               .Replace(format.PercentSymbol, string.Empty);
                    break;
            }

            return new string(text.Where(character => Accepts(characterType, character)).ToArray());
        }

        /// <summary>
        /// The text, each character the template lacks (in order) shown as the mask character:
        /// for example "ab1" over the template "ab" reads "ab*".
        /// </summary>
        public static string MaskUnmasked(this string text, char maskCharacter, string template)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            template ??= string.Empty;
            var masked = new StringBuilder();
            var next = 0;
            foreach (var character in text)
            {
                if (next < template.Length && character == template[next])
                {
                    masked.Append(character);
                    next++;
                }
                else
                {
                    masked.Append(maskCharacter);
                }
            }
            return masked.ToString();
        }

        static bool Accepts(CharacterType characterType, char character)
        {
            switch (characterType)
            {
                case CharacterType.Alphabet:
                    return char.IsLetter(character) || character == ' ';
                case CharacterType.Numeric:
                    return char.IsDigit(character) || character == ' ';
                case CharacterType.AlphaNumeric:
                    return char.IsLetterOrDigit(character) || character == ' ';
                case CharacterType.AlphaNumericSpecialCharacters:
                    return !char.IsControl(character);
                case CharacterType.WithDecimal:
                    return char.IsDigit(character) || character == '.' || character == ' ';
                case CharacterType.WithDecimalWithCurrency:
                    return char.IsDigit(character) || character == '.' || character == '-' || character == ' ';
                default:
                    return true;
            }
        }
    }
}
