using System.Linq;
using System.Text.RegularExpressions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Validations
{
    /// <summary>Whether a value meets every rule given (the address screens' field checks).</summary>
    public static class Validator<T>
    {
        public static bool Validate(T value, params IValidationRule<T>[] rules) => rules.All(rule => rule.Check(value));
    }

    /// <summary>A field that must hold more than blanks when required; an optional one passes as it is.</summary>
    public sealed class Required : IValidationRule<string>
    {
        private readonly bool _required;

        public Required(bool required) => _required = required;

        public bool Check(string value) => !_required || !string.IsNullOrWhiteSpace(value);
    }

    /// <summary>A US ZIP code that must be given: five digits, or five and four joined by a hyphen.</summary>
    public sealed class UsZipCodeRequired : IValidationRule<string>
    {
        public bool Check(string value) => value != null && Regex.IsMatch(value, @"^\d{5}(-\d{4})?$");
    }
}
