using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The forms in which the FastLink helper calls the navigation service: a route with its
    /// query built from "key=value" parameters, and the pops it makes.
    /// </summary>
    public static class FastLinkCallFormsExtensions
    {
        public static string CreateRoutingParameter(this INavigationService navigationService, string key, string value)
            => key + "=" + Uri.EscapeDataString(value ?? string.Empty);

        public static string NavigationWithArgument(this INavigationService navigationService, string route, params string[] parameters)
            => parameters.Length == 0 ? route : route + "?" + string.Join("&", parameters);

        /// <summary>
        /// Pops the page on show when asked to remove it.
        /// </summary>
        public static Task PopPage(this INavigationService navigationService, bool removeCurrentPage)
            => removeCurrentPage ? navigationService.PopPage() : Task.CompletedTask;

        public static Task PopBack(this INavigationService navigationService)
            => navigationService.GoBackAsync();

        public static string ToEnumDescriptionString(this Enum value)
            => Jalvitor.Udb.Login.Core.Enums.EnumExtensions.GetDescription(value);
    }
}
