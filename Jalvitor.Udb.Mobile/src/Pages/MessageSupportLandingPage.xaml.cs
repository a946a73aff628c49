/*
 * Full-screen page built from compiled XAML in its constructor; its ripple-animation completion
 * handler has an empty body, so this code takes no action when that animation ends.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class MessageSupportLandingPage : FullScreenBaseContentPage
    {
        public MessageSupportLandingPage()
        {
            InitializeComponent();
        }

        private void RippleAnimationCompleted(object sender, EventArgs e)
        {
        }
    }
}
