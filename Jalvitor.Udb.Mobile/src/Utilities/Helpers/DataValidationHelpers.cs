/*
 * Each check returns true only when the password is not null and meets its one rule, so a screen
 * can tick each rule off separately.
 */
using System.Linq;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// The password rules the password screens tick off; a null password meets none.
    /// </summary>
    public static class DataValidationHelpers
    {
        public const int PasswordMinimumLength = 8;

        public static bool ValidatePasswordLowercase(string password) => password?.Any(char.IsLower) == true;
        public static bool ValidatePasswordUppercase(string password) => password?.Any(char.IsUpper) == true;
        /// <summary>
        /// A symbol is any character that is not a letter, a digit or whitespace: "!" counts, a
        /// space does not.
        /// </summary>
        public static bool ValidatePasswordSymbol(string password) => password?.Any(c => !char.IsLetterOrDigit(c) && !char.IsWhiteSpace(c)) == true;
        public static bool ValidatePasswordNumber(string password) => password?.Any(char.IsDigit) == true;
        /// <summary>
        /// A null password gives null, which compares as false; 7 characters fail and 8 pass.
        /// </summary>
        public static bool ValidatePasswordLength(string password) => password?.Length >= PasswordMinimumLength;
    }
}
