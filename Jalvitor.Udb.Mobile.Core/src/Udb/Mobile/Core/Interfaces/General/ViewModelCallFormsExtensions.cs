using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The forms in which the app's view models call the navigation and device services, each
    /// forwarding to the member of the service that does the work.
    /// </summary>
    public static class ViewModelCallFormsExtensions
    {
        public static Task SendBackAsync(this INavigationService navigationService)
            => navigationService.GoBackAsync();

        public static Task PopParentToRootNodeAsync(this INavigationService navigationService)
            => navigationService.PopToRootAsync();

        /// <summary>
        /// Popups are shown as sheets: this closes the one on top.
        /// </summary>
        public static Task PopPopupPageAsync(this INavigationService navigationService)
            => navigationService.PopSheetAsync();

        /// <summary>
        /// Pops the given number of pages, one after another.
        /// </summary>
        public static async Task GoBackAtAsync(this INavigationService navigationService, int count, bool animated)
        {
            for (var i = 0; i < count; i++)
                await navigationService.PopAsync(animated);
        }

        /// <summary>
        /// Back, as when the user presses the back button.
        /// </summary>
        public static Task AutomaticBackNavigationPress(this INavigationService navigationService)
            => navigationService.GoBackAsync();

        /// <summary>
        /// Records the failure with the error service (not as a failed API call); awaitable, as the
        /// enrollment view model awaits it.
        /// </summary>
        public static Task LogException(this IErrorService errorService, System.Exception exception)
        {
            errorService.TrackError(exception, false, exception.Message);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Records the failure with the error service, the screen's name in its data.
        /// </summary>
        public static Task LogException(this IErrorService errorService, System.Exception exception, string screenName)
        {
            errorService.TrackError(exception, false, exception.Message, new System.Collections.Generic.Dictionary<string, string> { { nameof(screenName), screenName } });
            return Task.CompletedTask;
        }

        public static Task TriggerLoading(this ILoadingService loadingService, bool isLoading)
            => isLoading ? loadingService.Show() : loadingService.Hide();

        /// <summary>
        /// The fee the bank charges for a card request (the rushed replacement's fee).
        /// </summary>
        public static Task<double?> GetRushFeeAmountAsync(this IDebitCardsApiHandler debitCardsApiHandler)
            => debitCardsApiHandler.GetDebitCardRequestFee();

        public static System.Windows.Input.ICommand GetCommand(this ICommandManager commandManager, System.Func<Task> execute)
            => commandManager.CreateCommand(execute);

        public static System.Windows.Input.ICommand GetCommand(this ICommandManager commandManager, System.Action<object> execute)
            => commandManager.CreateCommand(execute);

        public static System.Windows.Input.ICommand GetCommand(this ICommandManager commandManager, System.Action execute)
            => commandManager.CreateCommand(execute);

        public static System.Windows.Input.ICommand GetCommand<T>(this ICommandManager commandManager, System.Func<T, Task> execute)
            => commandManager.CreateCommand(execute);

        /// <summary>A short message at the foot of the screen (the toast).</summary>
        public static void SnackBarAlert(this IDialogService dialogService, string message)
            => _ = dialogService.ShowToast(message);

        /// <summary>The date as it stands (a DateTime is already one in any culture).</summary>
        public static System.DateTime ToDateTime(this System.DateTime value, System.IFormatProvider provider)
            => value;

        public static Task NavigateTo(this INavigationService navigationService, string route)
            => navigationService.NavigateToAsync(route);

        /// <summary>
        /// The route with its parameters: a dictionary's entries, or an object's properties by name.
        /// </summary>
        public static Task NavigateTo(this INavigationService navigationService, string route, object parameters)
            => navigationService.NavigateToAsync(route, parameters as System.Collections.Generic.IDictionary<string, object>
                ?? Newtonsoft.Json.Linq.JObject.FromObject(parameters).ToObject<System.Collections.Generic.Dictionary<string, object>>());

        public static Task StartLoading(this ILoadingService loadingService)
            => loadingService.Show();

        public static Task StopLoading(this ILoadingService loadingService)
            => loadingService.Hide();

        /// <summary>Whether the device reaches the internet.</summary>
        public static bool HasConnectivity(this Xamarin.Essentials.NetworkAccess networkAccess)
            => networkAccess == Xamarin.Essentials.NetworkAccess.Internet;

        public static void OpenDialer(this IXamarinEssentialsService xamarinEssentialsService, string number)
            => xamarinEssentialsService.PhoneDialer_Open(number);

        /// <summary>
        /// Opens the address in the browser the system prefers.
        /// </summary>
        public static Task OpenBrowserAsync(this IXamarinEssentialsService xamarinEssentialsService, string url)
            => xamarinEssentialsService.Browser_OpenAsync(url, xamarinEssentialsService.BrowserLaunchModeSystemPreferred);
    }
}
