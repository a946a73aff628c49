using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class FullScreenModalService
    {
        public bool RefreshPosition { get; set; } = true;

        public event Action OnRemainingTtlUpdate;

        /// <summary>
        /// Opens the page (a route) over the current one, its parameter handed to the page's view
        /// model as the query before it initialises: a dictionary as it stands, any other object as
        /// JSON under its type's name.
        /// </summary>
        public Task PushAsync(string page, object parameter)
        {
            RefreshPosition = true;
            var query = parameter as IDictionary<string, string>
                ?? new Dictionary<string, string> { [parameter?.GetType().Name ?? nameof(parameter)] = JsonConvert.SerializeObject(parameter) };
            if (!(Routing.GetOrCreateContent(page) is Page content) || !(_navigationService is NavigationService navigationService))
                return _navigationService.NavigateToAsync(page, query);
            navigationService.BindViewModel(content, query);
            // The page made for its route is pushed itself: the shell would make another for the route.
            content.ClearValue(Routing.RouteProperty);
            return _navigationService.PushAsync(content);
        }

        /// <summary>
        /// Closes the full-screen flow: every page of it over the page that opened it.
        /// </summary>
        public async Task Close()
        {
            var navigation = Shell.Current?.Navigation ?? Application.Current?.MainPage?.Navigation;
            while (navigation != null && navigation.NavigationStack.Count > 1
                   && navigation.NavigationStack.Last()?.BindingContext is ViewModels.Recipients.SetUpEBills.SetUpEBillBaseViewModel)
                await navigation.PopAsync(false);
        }

        public void CloseFard() => _ = Close();
    }
}
