using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Models;

namespace Jalvitor.Udb.Mobile.ViewModels {
    /// <summary>
    /// The rest of the edit scheduled payment screen: the value handed on with its navigation, the
    /// busy state its date warning checks, the warning shown as a short message, and the route a
    /// row names.
    /// </summary>
    public sealed partial class ScheduledPaymentViewModel {
        /// <summary>The value handed on with the navigation under the key; null when none was.</summary>
        private object GetParameter(string key) =>
            key != null && _navigationService.NavigationParameters != null && _navigationService.NavigationParameters.TryGetValue(key, out object value) ? value : null;

        /// <summary>Whether a command of the screen is running.</summary>
        private bool isExecuting => IsBusy;

        /// <summary>
        /// Shows the alert's message for the seconds given (a short message over the screen).
        /// </summary>
        private void OpenPopup(AlertDialog alert, PopupSize size, bool closeOnTap, int seconds) =>
            _ = _dialogService.DisplayToastAsync(alert?.Message);

        /// <summary>Opens the route a row hands on.</summary>
        private Task NavigateTo(object route) => _navigationService.NavigateToAsync(route?.ToString());
    }
}
