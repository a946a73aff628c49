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

    /// <summary>
    /// The forms in which the card screens show an error and record an audit entry through the
    /// navigation service: the error's title and message are entries of the text store.
    /// </summary>
    public static class CardNavigationCallForms
    {
        public static Task DisplayError(this INavigationService navigationService, string messageKey, string resourceName, string cancel)
            => navigationService.DisplayAlert(null, messageKey.ToLocalizedText(), cancel);

        /// <summary>The audit entry of the screen's action (its page title and values as the entry's metadata).</summary>
        public static void LogAudit(this INavigationService navigationService, string pageTitle, Jalvitor.Udb.Mobile.Models.DirectDeposit.ApplicationSection section, Jalvitor.Udb.Mobile.Models.DirectDeposit.Context context,
            Jalvitor.Udb.Mobile.Models.DirectDeposit.Category category, string action, IDictionary<string, object> metadata)
            => _ = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Helpers.IAuditLogHelper>().LogAuditAsync(new Jalvitor.Udb.Mobile.Models.DirectDeposit.AuditLogInput
            {
                ApplicationSection = section, Context = context, Category = category, Action = action, WasSuccessful = true,
                Metadata = new Dictionary<string, object>(metadata ?? new Dictionary<string, object>()) { ["PageTitle"] = pageTitle }
            });

        static string ToLocalizedText(this string key) => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(key ?? string.Empty) ?? key;
    }

    /// <summary>An alert's answers: Positive is its accept button.</summary>
    public static class AlertResult
    {
        public const bool Positive = true;
    }

    /// <summary>How a navigation treats the page showing: PopAsyncReplace closes it first.</summary>
    public enum PageCommandNavigation
    {
        PopAsyncReplace
    }
}
