using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// A relative url with its query parameters, and the cancellation token of the call that sends
    /// it. Values go as given (a caller escapes what needs it, see UdbServiceBase.HttpEscape).
    /// </summary>
    public sealed class QueryStringBuilder
    {
        private readonly string _url;
        private readonly List<KeyValuePair<string, string>> _parameters = new List<KeyValuePair<string, string>>();

        public QueryStringBuilder(string url, CancellationToken cancellationToken = default)
        {
            _url = url;
            CancellationToken = cancellationToken;
        }

        public CancellationToken CancellationToken { get; }

        /// <summary>
        /// Adds the parameter when it has a value; a null one is left out.
        /// </summary>
        public QueryStringBuilder AddOptionalParameter(string name, object value)
        {
            return value == null ? this : AddRequiredParameter(name, value);
        }

        /// <summary>
        /// Adds the parameter always (a null value goes empty).
        /// </summary>
        public QueryStringBuilder AddRequiredParameter(string name, object value)
        {
            var text = value switch
            {
                null => string.Empty,
                bool flag => flag ? "true" : "false",
                DateTime date => date.ToString("o", CultureInfo.InvariantCulture),
                _ => Convert.ToString(value, CultureInfo.InvariantCulture)
            };
            _parameters.Add(new KeyValuePair<string, string>(name, text));
            return this;
        }

        public Uri Uri => new Uri(ToString(), UriKind.Relative);

        public override string ToString()
        {
            if (_parameters.Count == 0) return _url;
            return _url + (_url.Contains("?") ? "&" : "?") + string.Join("&", _parameters.Select(p => p.Key + "=" + p.Value));
        }
    }
}
