using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Views.Pages.General
{
    /// <summary>
    /// The popup ToastService pushes: the message at the foot of the screen, on a green band for a
    /// success and a red one for a failure; a tap on the background closes it.
    /// </summary>
    public sealed class ToastDialog : PopupPage
    {
        public ToastDialog(string message, bool isSuccesfull)
        {
            Content = new Frame
            {
                VerticalOptions = LayoutOptions.End,
                BackgroundColor = isSuccesfull ? Color.SeaGreen : Color.Firebrick,
                Content = new Label { Text = message, TextColor = Color.White }
            };
        }
    }
}
