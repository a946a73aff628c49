using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The capture screen's texts, the completed sides' icon, its limit message and its navigation.
    /// </summary>
    public sealed partial class MobileCheckDepositViewModel
    {
        // The text store's keys of the two sides' headers.
        const string FrontCheck = nameof(FrontCheck);
        const string BackCheck = nameof(BackCheck);

        string FrontCheckMessageIncomplete => _resourceManager.GetString(nameof(FrontCheckMessageIncomplete));
        string BackCheckMessageIncomplete => _resourceManager.GetString(nameof(BackCheckMessageIncomplete));
        string FrontCheckMessageCompleteHeader => _resourceManager.GetString(nameof(FrontCheckMessageCompleteHeader));
        string BackCheckMessageCompleteHeader => _resourceManager.GetString(nameof(BackCheckMessageCompleteHeader));
        string FrontCheckCompleteSource => Core.Utilities.Constants.IconConstants.CheckboxSelected;
        string BackCheckCompleteSource => Core.Utilities.Constants.IconConstants.CheckboxSelected;

        /// <summary>
        /// Closes the capture screen.
        /// </summary>
        private Task Navigate() => _navigationService.GoBackAsync();

        /// <summary>
        /// Opens the route with the parameters, on the main thread (the caller runs off it).
        /// </summary>
        private Task Navigate(string route, Dictionary<string, object> parameters)
            => Device.InvokeOnMainThreadAsync(() => _navigationService.PushAsync(route, parameters));

        /// <summary>
        /// The limit message of the text store with the available and total limits as money (none
        /// while the store has no such text).
        /// </summary>
        private Task FormatAmountLimitMessage()
        {
            var format = _resourceManager.GetString(nameof(AmountLimitMessage));
            AmountLimitMessage = format == null ? null : string.Format(CultureInfo.CurrentCulture, format, AmountLimitAvailable.ToString("C"), TotalAmountLimit.ToString("C"));
            return Task.CompletedTask;
        }

        /// <summary>
        /// The amount's content (the limit message) and header (the amount) shown again for a valid amount.
        /// </summary>
        private Task GetLoadedAmountContentTemplate() => FormatAmountLimitMessage();

        private Task GetLoadedAmountHeaderlateTemplate() => Device.InvokeOnMainThreadAsync(() => OnPropertyChanged(nameof(CheckAmount)));
    }
}
