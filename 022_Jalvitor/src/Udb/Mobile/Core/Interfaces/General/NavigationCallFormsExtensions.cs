using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Further forms in which the app's view models call the navigation service, each forwarding
    /// to the member of the service that does the work.
    /// </summary>
    public static class NavigationCallFormsExtensions
    {
        /// <summary>
        /// Goes to the route with the query parameters. The view-model parameter belongs to a
        /// navigation by view model; a route carries its values in the query only.
        /// </summary>
        public static Task NavigateTo(this INavigationService navigationService, string route, object viewModelParameter, IDictionary<string, string> parameters)
            => navigationService.NavigateToAsync(route, parameters);
    }
}
