/*
 * Full-screen page that changes app-wide settings while it is shown. On appearing it clears the
 * bound view model's busy flag, hides the Shell tab bar and sets the Android soft keyboard to
 * resize the window. On disappearing it sets the keyboard back to panning.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.BorrowPayment;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.BorrowPayment
{
    public sealed partial class AdditionalPrincipalPage : FullScreenBaseContentPage
    {
        public AdditionalPrincipalPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This assumes BindingContext is an AdditionalPrincipalViewModel by the time the page
        /// appears; with any other context the cast gives null and setting IsBusy throws.
        /// </summary>
        protected sealed override void OnAppearing()
        {
            (BindingContext as AdditionalPrincipalViewModel)!.IsBusy = false;
            Shell.SetTabBarIsVisible(this, false);
            // The keyboard mode is set on the Application, not on this page, so Resize stays in
            // force for every page until OnDisappearing restores Pan.
            Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>()
                .UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);
            base.OnAppearing();
        }

        protected sealed override void OnDisappearing()
        {
            Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>()
                .UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Pan);
            base.OnDisappearing();
        }
    }
}
