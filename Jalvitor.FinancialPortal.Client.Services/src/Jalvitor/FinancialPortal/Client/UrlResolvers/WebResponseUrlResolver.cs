using System;
using System.Linq;

namespace Jalvitor.FinancialPortal.Client.UrlResolvers
{
    /// <summary>
    /// Turns a route into the relative url the portal client sends: the characters of each path
    /// segment that a path can't hold (a space, '#', '%') are escaped; '/' still separates segments
    /// and the first '?' still starts the query, which is kept as given.
    /// </summary>
    public sealed class WebResponseUrlResolver
    {
        public WebResponseUrlResolver(string route)
        {
            var query = route.IndexOf('?');
            var path = query < 0 ? route : route.Substring(0, query);
            Url = string.Join("/", path.Split('/').Select(Uri.EscapeDataString)) + (query < 0 ? string.Empty : route.Substring(query));
        }

        public string Url { get; }
    }
}
