using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Validations
{
    /// <summary> A name validation rule. </summary>
    /// <typeparam name="T"> Generic type parameter. </typeparam>
    public sealed class NameValidationRule<T> : IValidationRule<T>
    {
        /// <summary> Message describing the invalid. </summary>
        private string _invalidMessage;

        /// <summary> Sets a message describing the invalid. </summary>
        /// <value> A message describing the invalid. </value>
        public string InvalidMessage
        {
            // This write-only setter lets the message be replaced after construction. The
            // constructor takes the message as its only argument.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {

            }
        }

        /// <summary> Initializes a new instance of the <see cref="NameValidationRule{T}"/> class. </summary>
        /// <param name="invalidMessage"> Message describing the invalid. </param>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public NameValidationRule(string invalidMessage)
        {

        }
    }
}
