using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// The request data of one bill-pay call: query parameters (added by name, or as the public
    /// properties of an object) and the headers that go with them.
    /// </summary>
    public sealed class RequestParameters
    {
        private readonly List<KeyValuePair<string, string>> _query = new List<KeyValuePair<string, string>>();

        public IDictionary<string, string> Headers { get; } = new Dictionary<string, string>();

        public IReadOnlyList<KeyValuePair<string, string>> Query => _query;

        /// <summary>
        /// A null value adds nothing; dates go as ISO 8601 and numbers in the invariant culture.
        /// </summary>
        public void Add(string name, object value)
        {
            if (value == null) return;
            var text = value switch
            {
                DateTime date => date.ToString("o", CultureInfo.InvariantCulture),
                bool flag => flag ? "true" : "false",
                _ => Convert.ToString(value, CultureInfo.InvariantCulture)
            };
            _query.Add(new KeyValuePair<string, string>(name, text));
        }

        /// <summary>
        /// Each public property of the object is a parameter of its name.
        /// </summary>
        public void Add(object values)
        {
            if (values == null) return;
            foreach (var property in values.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                Add(property.Name, property.GetValue(values));
            }
        }

        /// <summary>
        /// Parameters of the object given in place of a RequestParameters (null gives none).
        /// </summary>
        public static RequestParameters From(object parameters)
        {
            if (parameters is RequestParameters own) return own;
            var result = new RequestParameters();
            result.Add(parameters);
            return result;
        }

        public string AppendTo(string url)
        {
            if (_query.Count == 0) return url;
            return url + (url.Contains("?") ? "&" : "?") + string.Join("&", _query.Select(q => Uri.EscapeDataString(q.Key) + "=" + Uri.EscapeDataString(q.Value)));
        }
    }
}
