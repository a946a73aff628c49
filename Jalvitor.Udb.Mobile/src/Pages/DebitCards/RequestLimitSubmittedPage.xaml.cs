/*
 * Full-screen confirmation page for a limit-increase request. Each time it appears, it hides the
 * comment entry and empties its text. Disappearing adds nothing to the base page's behaviour.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class RequestLimitSubmittedPage : FullScreenBaseContentPage
    {
        public RequestLimitSubmittedPage()
        {
            InitializeComponent();
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();

            LimitIncreaseRequestCommentEntry.IsVisible = false;
            LimitIncreaseRequestCommentEntry.Text = string.Empty;
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
