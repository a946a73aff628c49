using System.Collections.Generic;
using System.Linq;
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

        /// <summary>
        /// Goes back to the first modal page and hands it the values (as query attributes).
        /// </summary>
        public static async Task GoBackToRootModalWithParameters(this INavigationService navigationService, IDictionary<string, object> parameters)
        {
            await navigationService.GoBackToRootModalPage();
            if (navigationService.GetCurrentPage()?.BindingContext is Xamarin.Forms.IQueryAttributable page)
                page.ApplyQueryAttributes(parameters.ToDictionary(p => p.Key, p => p.Value?.ToString()));
        }

        /// <summary>
        /// Puts the page of the route in place of the modal page showing, with the values as its
        /// query attributes.
        /// </summary>
        public static async Task SetModalPage(this INavigationService navigationService, string route, IDictionary<string, object> parameters)
        {
            await navigationService.PopModalAsync();
            await navigationService.NavigateToModalAsync(route, parameters?.ToDictionary(p => p.Key, p => p.Value?.ToString()));
        }

        /// <summary>
        /// Opens the view model's page as a modal, its view model initialised with the value and
        /// the values handed on.
        /// </summary>
        public static Task NavigateToModalAsync<TViewModel>(this INavigationService navigationService, object parameter, IDictionary<string, object> parameters)
            => navigationService.PushModal<TViewModel>(new[] { parameter, parameters });

        /// <summary>
        /// Shows the web page of the address in the app's browser (OpenUrl).
        /// </summary>
        public static Task OpenWebview(this INavigationService navigationService, string url)
            => navigationService.OpenUrl(url);

        /// <summary>
        /// Goes to the route's page with the query parameters; with PopAsyncReplace the page showing
        /// (a modal page) is closed first, so the route's page takes its place.
        /// </summary>
        public static async Task NavigateWithPopAsync(this INavigationService navigationService, string route, PageCommandNavigation navigation, IDictionary<string, string> parameters)
        {
            if (navigation == PageCommandNavigation.PopAsyncReplace)
                await navigationService.PopModalAsync();
            await navigationService.NavigateToAsync(route, parameters);
        }
    }

    /// <summary>How a navigation treats the page showing: PopAsyncReplace closes it first.</summary>
    public enum PageCommandNavigation
    {
        PopAsyncReplace
    }
}
