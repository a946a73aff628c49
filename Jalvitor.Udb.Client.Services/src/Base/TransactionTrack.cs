using System.Collections.Generic;
using Jalvitor.Udb.Models.Common;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// The values of the fields a bill-pay call works on, kept for its transaction record; a new
    /// set of transaction keys starts a new record.
    /// </summary>
    public sealed class TransactionTrack
    {
        private readonly Dictionary<FieldName, string> _values = new Dictionary<FieldName, string>();

        public IReadOnlyDictionary<FieldName, string> Values => _values;

        public void AttachValue(FieldName field, string value)
        {
            _values[field] = value;
        }

        internal void Clear()
        {
            _values.Clear();
        }
    }
}
