/*
 * Full-screen limit-increase request page that resolves its view model itself, initializes it, and
 * only then binds it. The comment entry is cleared each time the page appears. Its text is copied
 * into the view model's CommentEntryText as the page disappears, so the view model keeps the last
 * typed comment after the page is left.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.DebitCards;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class RequestLimitIncreasePage : FullScreenBaseContentPage
    {
        public RequestLimitIncreasePage()
        {
            InitializeComponent();
            // The form sets its commands up as it initialises (after its reason list).
            var viewModel = DependencyInjection.ViewModelLocator.Resolve<RequestLimitIncreaseViewModel>();
            viewModel.Initialize();
            BindingContext = viewModel;
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();

            CommentEntry.Text = string.Empty;
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();

            if (BindingContext is RequestLimitIncreaseViewModel viewModel)
            {
                viewModel.CommentEntryText = CommentEntry.Text;
            }
        }
    }
}
