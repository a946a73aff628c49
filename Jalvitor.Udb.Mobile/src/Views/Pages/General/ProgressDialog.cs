using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Views.Pages.General
{
    /// <summary>
    /// The popup ProgressDialogService pushes while work runs: a running activity indicator with
    /// the title and message of the step under way, which a tap on the background does not close.
    /// </summary>
    public sealed class ProgressDialog : PopupPage
    {
        readonly Label _title = new Label { HorizontalTextAlignment = TextAlignment.Center, FontAttributes = FontAttributes.Bold, IsVisible = false };
        readonly Label _message = new Label { HorizontalTextAlignment = TextAlignment.Center, IsVisible = false };
        readonly Image _image = new Image { IsVisible = false };

        public ProgressDialog()
        {
            CloseWhenBackgroundIsClicked = false;
            Content = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Children = { _image, new ActivityIndicator { IsRunning = true }, _title, _message }
            };
        }

        public void SetText(string title, string message)
        {
            _title.Text = title;
            _title.IsVisible = !string.IsNullOrEmpty(title);
            _message.Text = message;
            _message.IsVisible = !string.IsNullOrEmpty(message);
        }

        public void SetLook(Color titleColor, ImageSource image)
        {
            _title.TextColor = titleColor;
            _image.Source = image;
            _image.IsVisible = image != null;
        }

        /// <summary>
        /// The message of the step on show.
        /// </summary>
        public string Message => _message.Text;
    }
}
