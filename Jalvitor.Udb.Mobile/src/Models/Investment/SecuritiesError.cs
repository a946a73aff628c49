/*
 * Holds an error message together with a list of further errors of the same type, so errors can
 * nest into a tree.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models.Investment
{
    public sealed class SecuritiesError
    {
        private IEnumerable<SecuritiesError> reasons;
        private string message;
        public IEnumerable<SecuritiesError> Reasons { get => this.reasons; set => this.reasons = value; }
        public string Message { get => this.message; set => this.message = value; }
        /// <summary>
        /// Text is a read-only alias for Message, since both read the same field.
        /// </summary>
        public string Text => this.message;
    }
}
