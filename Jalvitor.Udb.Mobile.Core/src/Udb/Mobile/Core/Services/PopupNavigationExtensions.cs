using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Services
{
    /// <summary>
    /// A full page handed to the popup navigation (the brokerage transfer's confirmation): shown
    /// over the app as a modal page.
    /// </summary>
    public static class PopupNavigationExtensions
    {
        public static Task PushAsync(this IPopupNavigation popupNavigation, ContentPage page)
            => Application.Current.MainPage.Navigation.PushModalAsync(page);
    }
}
