using System;
using System.Text.RegularExpressions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Enums;

namespace Jalvitor.Udb.Mobile.Core.Validations
{
    /// <summary>
    /// The rules the wire forms chain (And, Must, Or): each checks what its name says.
    /// </summary>
    public static class Validations
    {
        public static IValidationRule<string> NullorWhitespace() => new Rule<string>(value => !string.IsNullOrWhiteSpace(value));

        public static IValidationRule<string> MinMax(int minChars, int maxChars) => new Rule<string>(value => value != null && value.Length >= minChars && value.Length <= maxChars);

        public static IValidationRule<string> MinLength(int length) => new Rule<string>(value => value != null && value.Length >= length);

        public static IValidationRule<string> MaxLength(int length) => new Rule<string>(value => value == null || value.Length <= length);

        /// <summary>The value holds only the symbols the pattern allows.</summary>
        public static IValidationRule<string> Symbols(DLSBookBalance direction, string pattern) => new Rule<string>(value => value != null && Regex.IsMatch(value, pattern));

        /// <summary>Holds the flag, whatever the value.</summary>
        public static IValidationRule<string> Flag(bool flag) => new Rule<string>(value => flag);

        /// <summary>A name: letters and spaces, up to 35 of them.</summary>
        public static IValidationRule<string> NameLengthAndSymbols(DLSBookBalance direction) => MinMax(1, 35).And(Symbols(direction, Utilities.RegularExpressions.AlphaAndWhitespace));

        /// <summary>A state, province or region typed rather than picked from a list: letters and spaces.</summary>
        public static IValidationRule<string> NonFixedSelectState() => NullorWhitespace().And(Symbols(DLSBookBalance.Outgoing, Utilities.RegularExpressions.AlphaAndWhitespace));

        public static IValidationRule<string> QuickPasswordValdationCheck(QuickPasswordValidationLevel level) => new Rule<string>(value => value != null && Regex.IsMatch(value, @"^[0-9]*$"));

        public static IValidationRule<T> And<T>(this IValidationRule<T> first, IValidationRule<T> second) => new Rule<T>(value => first.Check(value) && second.Check(value));

        public static IValidationRule<T> Must<T>(this IValidationRule<T> first, IValidationRule<T> second) => first.And(second);

        public static IValidationRule<T> Or<T>(this IValidationRule<T> first, IValidationRule<T> second) => new Rule<T>(value => first.Check(value) || second.Check(value));

        private sealed class Rule<T> : IValidationRule<T>
        {
            private readonly Func<T, bool> _check;

            public Rule(Func<T, bool> check) => _check = check;

            public bool Check(T value) => _check(value);
        }
    }
}
