using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class SettingsLandingViewModel
    {
        /// <summary>
        /// Opens the tapped row's screen (the route its Tag names).
        /// </summary>
        private async void OnItemTapped(ItemTappedEventArgs args)
        {
            if (args?.Item is FullScreenListItem item)
                await _navigationService.PushAsync(item.Tag);
        }
    }
}
