using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Views.Pages.General
{
    /// <summary>
    /// The popup ToastService pushes: the message at the foot of the screen, on a green band for a
    /// success and a red one for a failure; a tap on the background closes it, and it closes itself
    /// after the standard toast time (the screens beneath wait that long before they go on).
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

        protected override async void OnAppearingAnimationEnd()
        {
            await Task.Delay(TimeSpan.FromSeconds(ConstantValue.STANDARD_TOAST_MESSAGE_TIME_IN_SEC));
            Device.BeginInvokeOnMainThread(() =>
            {
                if (PopupNavigation.Instance.PopupStack.Contains(this))
                    PopupNavigation.Instance.RemovePageAsync(this);
            });
        }
    }
}
