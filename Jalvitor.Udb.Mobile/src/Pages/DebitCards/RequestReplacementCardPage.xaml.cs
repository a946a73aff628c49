/*
 * Full-screen replacement-card request page that only loads its compiled XAML layout. Its
 * appearing and disappearing overrides just call the base page.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class RequestReplacementCardPage : FullScreenBaseContentPage
    {
        public RequestReplacementCardPage()
        {
            InitializeComponent();
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
