using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities
{
    /// <summary>
    /// Which of the password rules a text meets: 8 to 19 characters, an upper and a lower case
    /// letter, a number, a special character.
    /// </summary>
    public sealed class PasswordValidation
    {
        public bool Has8toLessThan20Characters { get; init; }
        public bool HasOneUppercaseLowercaseAndNumber { get; init; }
        public bool HasOneUpperAndLowerLetter { get; init; }
        public bool HasOneNumber { get; init; }
        public bool HasOneSpecialChar { get; init; }

        public bool MeetsAllRequirements => Has8toLessThan20Characters && HasOneUppercaseLowercaseAndNumber && HasOneUpperAndLowerLetter && HasOneNumber && HasOneSpecialChar;
    }

    public static class InputTextExtensions
    {
        public static PasswordValidation ValidatePassword(this string text)
        {
            text ??= string.Empty;
            var hasUpper = text.Any(char.IsUpper);
            var hasLower = text.Any(char.IsLower);
            var hasNumber = text.Any(char.IsDigit);

            return new PasswordValidation
            {
                Has8toLessThan20Characters = text.Length >= 8 && text.Length < 20,
                HasOneUppercaseLowercaseAndNumber = hasUpper && hasLower && hasNumber,
                HasOneUpperAndLowerLetter = hasUpper && hasLower,
                HasOneNumber = hasNumber,
                HasOneSpecialChar = text.Any(c => !char.IsLetterOrDigit(c) && !char.IsWhiteSpace(c)),
            };
        }

        /// <summary>The text without any of the characters given.</summary>
        public static string RemoveCaracters(this string text, string characters)
        {
            return text is null ? null : new string(text.Where(c => characters.IndexOf(c) < 0).ToArray());
        }

        /// <summary>The resource of that key in the dictionary or the app's, or the type's default.</summary>
        public static T GetResource<T>(this ResourceDictionary resources, string key)
        {
            if (resources != null && resources.TryGetValue(key, out var value) && value is T found)
                return found;

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue) && appValue is T appFound)
                return appFound;

            return default;
        }
    }
}
