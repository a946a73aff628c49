using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Views.Pages.General
{
    /// <summary>
    /// The popup LoadingService pushes while work runs: a running activity indicator in the
    /// middle of the screen, which a tap on the background does not close.
    /// </summary>
    public sealed class LoadingDialog : PopupPage
    {
        public LoadingDialog()
        {
            CloseWhenBackgroundIsClicked = false;
            Content = new ActivityIndicator
            {
                IsRunning = true,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
        }
    }
}
