using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Validations
{
    /// <summary> A regular expression validation rule. </summary>
    public sealed class RegExValidationRule : IValidationRule<string>
    {
        /// <summary> The regular expression pattern. </summary>
        private readonly string _regExPattern;
        
        /// <summary> True to invert result. </summary>
        private readonly bool _invertResult;
        
        /// <summary> True to multiline. </summary>
        private readonly bool _multiline;

        /// <summary> Message describing the invalid. </summary>
        private readonly string _invalidMessage;

        /// <summary> Gets the invalid message. </summary>
        /// <value> A message describing the invalid. </value>
        public string InvalidMessage
        {
            // This get-only message is set once at construction. Unlike the generic rules, this
            // class implements IValidationRule of string only. The invert and multiline options
            // default to false and are fixed once built.
            [MethodImpl(MethodImplOptions.NoInlining)]

            get;
        }

        /// <summary> Initializes a new instance of the <see cref="RegExValidationRule"/> class. </summary>
        /// <param name="regExPattern">    The regular expression pattern. </param>
        /// <param name="invalidMessage">  Message describing the invalid. </param>
        /// <param name="invertResult">    True to invert result. </param>
        /// <param name="multiline">   True to multiline. </param>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public RegExValidationRule(string regExPattern, string invalidMessage, bool invertResult = false, bool multiline = false)
        {

        }
    }
}
