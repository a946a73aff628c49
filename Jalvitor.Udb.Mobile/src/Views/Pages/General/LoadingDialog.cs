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
        public LoadingDialog() : this(null)
        {
        }

        /// <summary>
        /// The dialog with the text given under the indicator (none when it is null).
        /// </summary>
        public LoadingDialog(string text)
        {
            CloseWhenBackgroundIsClicked = false;
            var indicator = new ActivityIndicator
            {
                IsRunning = true,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            Content = text == null ? indicator : new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Children = { indicator, new Label { Text = text, HorizontalOptions = LayoutOptions.Center } }
            };
        }
    }
}
