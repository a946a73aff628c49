/*
 * Code-behind for a full-screen page that loads its layout and has the navigation service bind a
 * view model. It hides the navigation bar while shown, and it leaves the tab bar alone.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Lottie.Forms;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.CommunityToolkit.UI.Views;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.Pages
{
    public partial class OTPPage : FullScreenBaseContentPage
    {
        public OTPPage()
        {
            InitializeComponent();
            ViewModelLocator.Resolve<INavigationService>().BindViewModel(this);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Hiding the bar here, and not in the constructor, hides it again each time the page
            // reappears.
            Shell.SetNavBarIsVisible(this, false);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // This restores the navigation bar when the page is left, so the pages shown after it
            // keep their bar.
            Shell.SetNavBarIsVisible(this, true);
        }
    }
}
