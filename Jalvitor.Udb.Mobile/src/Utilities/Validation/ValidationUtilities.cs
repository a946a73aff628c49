using System.Text.RegularExpressions;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>When a field's value is checked: as it is typed, or once its editing ends.</summary>
    public enum ValidationState
    {
        OnTextChanged,
        OnEndEditing
    }

    /// <summary>The patterns a field's value is checked against.</summary>
    public static class ValidationConstants
    {
        public const string NumbersOnly = @"^[0-9]+$";
        public const string ContactAddress = @"^[A-Za-z0-9 .,#'/-]+$";
    }

    /// <summary>
    /// Checks a field's value against a pattern: while it is typed an empty value passes; once its
    /// editing ends the value must be given.
    /// </summary>
    public static class ValidationUtilities
    {
        public static bool ValidateValue(string value, string pattern, ValidationState state)
        {
            if (string.IsNullOrEmpty(value))
            {
                return state == ValidationState.OnTextChanged;
            }

            return Regex.IsMatch(value, pattern);
        }
    }
}
