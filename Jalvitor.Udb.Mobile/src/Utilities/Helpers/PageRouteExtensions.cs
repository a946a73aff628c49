using System;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public static class PageRouteExtensions
    {
        /// <summary>
        /// HomePage gives HomeRoute; a page of no listed route gives None.
        /// </summary>
        public static RouteName GetRouteName(this Page page)
        {
            var name = page.GetType().Name;
            if (name.EndsWith("Page", StringComparison.Ordinal))
                name = name.Substring(0, name.Length - "Page".Length);
            return Enum.TryParse(name + "Route", out RouteName route) ? route : RouteName.None;
        }
    }
}
