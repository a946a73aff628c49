namespace Jalvitor.Integration.Core.Extensions
{
    using System;

    /// <summary>
    /// Flags describing the character classes a value contains.
    /// </summary>
    [Flags]
    public enum Complexity
    {
        /// <summary>
        /// Upper case letters.
        /// </summary>
        Upper = 1,

        /// <summary>
        /// Lower case letters.
        /// </summary>
        Lower = 2,

        /// <summary>
        /// Digits.
        /// </summary>
        Digit = 4,

        /// <summary>
        /// Special characters.
        /// </summary>
        Special = 8,

        /// <summary>
        /// All character classes.
        /// </summary>
        Complex = Upper | Lower | Digit | Special
    }
}
