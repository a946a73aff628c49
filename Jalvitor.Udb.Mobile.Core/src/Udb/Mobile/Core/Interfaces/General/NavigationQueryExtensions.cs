using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Navigation to a page with its query: given whole ("key=value&amp;key=value"), or one key and
    /// its value (escaped).
    /// </summary>
    public static class NavigationQueryExtensions
    {
        public static Task NavigateTo(this INavigationService navigationService, string page, string parameter = null) =>
            navigationService.NavigateTo(string.IsNullOrEmpty(parameter) ? page : page + "?" + parameter);

        public static Task NavigateTo(this INavigationService navigationService, string page, string key, string value) =>
            navigationService.NavigateTo(page, key + "=" + Uri.EscapeDataString(value ?? string.Empty));
    }
}
