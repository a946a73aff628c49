using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public static class NavigationServiceSecurityExtensions
    {
        /// <summary>
        /// Opens the page registered under the route as a modal; the login view (the shell's root,
        /// under no route) starts the sign-in again.
        /// </summary>
        public static Task PushModalAsync(this INavigationService navigationService, string route)
            => route == Jalvitor.Udb.Mobile.Views.ViewNames.UdbLoginView ? navigationService.ReInitializeLoginFlowAsync()
                : navigationService.PushModalAsync((Page)Xamarin.Forms.Routing.GetOrCreateContent(route));

        /// <summary>
        /// Opens the page of the route as a modal with the values as its query (a value that is not
        /// text goes as JSON).
        /// </summary>
        public static Task PushModalAsync(this INavigationService navigationService, string route, System.Collections.Generic.IDictionary<string, object> parameters)
            => navigationService.NavigateToModalAsync(route, System.Linq.Enumerable.ToDictionary(parameters, pair => pair.Key, pair => pair.Value as string ?? Newtonsoft.Json.JsonConvert.SerializeObject(pair.Value)));

        /// <summary>
        /// Goes back to the first page.
        /// </summary>
        public static Task GoBackToRootAsync(this INavigationService navigationService) => navigationService.PopToRootAsync();

        /// <summary>
        /// Starts the sign-in again: the session ends (its popups and menu close) and the shell
        /// shows a new login page.
        /// </summary>
        public static Task ReInitializeLoginFlowAsync(this INavigationService navigationService)
        {
            Utilities.Helpers.AppContainer.Instance.Resolve<Helpers.ISessionManagerService>().FlushCache();
            return Task.CompletedTask;
        }
    }
}
