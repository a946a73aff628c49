/*
 * Code-behind for the message center landing page, which loads its XAML and toggles the scale of
 * SpinnerContainer each time a ripple animation completes.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.ViewModels.MessageCenter;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.MessageCenter
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class MessageCenterLandingPage : Jalvitor.Udb.Mobile.UIControls.Pages.FullScreenBaseContentPage
    {
        private sealed class TrackingPayload
        {
            public string DestinationName { get; set; }
            public string Reason { get; set; }
        }

        private sealed class MessagePayload
        {
        }
        
        public MessageCenterLandingPage()
        {
            InitializeComponent();
        }

        private void RippleAnimationCompleted(object sender, EventArgs e)
        {
            double xScale = SpinnerContainer.Scale;
            // Toggles between two sizes: 0.5 becomes 1, while 1 or any other value becomes 0.5, so
            // the next completion grows it again.
            SpinnerContainer.Scale = xScale == .5 ? 1 : .5;
        }
    }
}
