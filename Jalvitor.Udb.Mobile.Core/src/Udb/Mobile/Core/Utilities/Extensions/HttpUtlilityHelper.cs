using System.Collections.Specialized;
using System.Web;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions;

public static class HttpUtlilityHelper
{
    /// <summary>
    /// The name/value pairs of a query string; the collection writes itself back as an encoded query.
    /// </summary>
    public static NameValueCollection ParseQueryString(string query) => HttpUtility.ParseQueryString(query ?? string.Empty);
}
