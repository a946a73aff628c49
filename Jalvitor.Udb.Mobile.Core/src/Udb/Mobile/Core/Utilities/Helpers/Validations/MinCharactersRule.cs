using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Validations
{
    /// <summary> A minimum characters rule. </summary>
    /// <typeparam name="T"> Generic type parameter. </typeparam>
    public sealed class MinCharactersRule<T> : IValidationRule<T>
    {
        /// <summary> The minimum characters. </summary>
        public int _minCharacters;
        
        /// <summary> Message describing the invalid. </summary>
        private string _invalidMessage;

        /// <summary> Sets a message describing the invalid. </summary>
        /// <value> A message describing the invalid. </value>
        public string InvalidMessage
        {
            // Only the message is exposed as a setter. The minimum character count lives in a
            // public field, which callers can read and write directly.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {

            }
        }

        /// <summary> Initializes a new instance of the <see cref="MinCharactersRule{T}"/> class. </summary>
        /// <param name="minCharacters">   The minimum characters. </param>
        /// <param name="invalidMessage">  Message describing the invalid. </param>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public MinCharactersRule(int minCharacters, string invalidMessage)
        {

        }
    }
}
