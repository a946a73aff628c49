using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Validations
{
    /// <summary> A notnullorempty rule. </summary>
    /// <typeparam name="T"> Generic type parameter. </typeparam>
    public sealed class NotNullOrEmptyRule<T> : IValidationRule<T>
    {
        /// <summary> Message describing the invalid. </summary>
        private string _invalidMessage;

        /// <summary> Sets a message describing the invalid. </summary>
        /// <value> A message describing the invalid. </value>
        public string InvalidMessage
        {
            // The setter is write-only, and the message is the rule's only configurable state
            // shown. NoInlining keeps the setter a separate call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {

            }
        }

        /// <summary> Initializes a new instance of the <see cref="NotNullOrEmptyRule{T}"/> class. </summary>
        /// <param name="invalidMessage"> Message describing the invalid. </param>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public NotNullOrEmptyRule(string invalidMessage)
        {

        }
    }
}
