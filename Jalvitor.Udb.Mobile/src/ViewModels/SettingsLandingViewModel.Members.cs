using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Extensions;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class SettingsLandingViewModel
    {
        /// <summary>
        /// Opens the tapped row's screen (the route its Tag names); a route no page is registered
        /// under yet is reported as a navigation to an unmapped destination is.
        /// </summary>
        private async void OnItemTapped(ItemTappedEventArgs args)
        {
            if (!(args?.Item is FullScreenListItem item))
                return;
            try
            {
                await _navigationService.PushAsync(item.Tag);
            }
            catch (ArgumentException)
            {
                AppContainer.Instance.Resolve<IErrorService>().ShowRootErrorPage($"No page is mapped for {item.Tag}");
            }
        }
    }
}
