/*
 * A popup page that closes when its background is tapped. A tap on the background frame asks the
 * bound CallPhoneOverlayViewModel to close the popup, passing false. The button click handler has
 * an empty body.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels.General;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Diagnostics;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.LoadingPageOverlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class CallPhoneOverlay : BasePopupPage
    {
        public CallPhoneOverlay()
        {
            InitializeComponent();
            // Close Popup event
            BackgroundOverlayFrame.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(async () =>
                    {
                        // The cast gives null for any other binding context type. The next line
                        // needs the context to be this view model.
                        var viewModel = BindingContext as CallPhoneOverlayViewModel;
                        await viewModel.ClosePopUp(false);
                    }
                )
            });
        }

        private void JalvitorDropShadowButton_Clicked(object sender, EventArgs e)
        {
        }
    }
}
