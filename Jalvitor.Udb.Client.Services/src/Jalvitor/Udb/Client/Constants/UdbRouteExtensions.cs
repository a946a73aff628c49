using System;
using System.Linq;

namespace Jalvitor.Udb.Client.Constants
{
    public static class UdbRouteExtensions
    {
        /// <summary>
        /// Fills the route's {0}, {1}, ... with the values, each escaped as one path segment.
        /// </summary>
        public static string UdbFormat(this string route, params object[] values)
        {
            return string.Format(route, values.Select(v => (object)Uri.EscapeDataString(Convert.ToString(v) ?? string.Empty)).ToArray());
        }
    }
}
