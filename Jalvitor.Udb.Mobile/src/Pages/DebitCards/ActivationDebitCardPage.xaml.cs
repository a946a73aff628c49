/*
 * Full-screen debit card activation page whose code-behind ties the bound view model's
 * subscription to the page's visibility. Appearing runs the subscribe command and disappearing
 * runs the unsubscribe command, each with a null parameter. Both steps are skipped when the
 * binding context is not a BaseViewModel.
 */
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.ViewModels.DebitCards;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ActivationDebitCardPage : FullScreenBaseContentPage
    {
        public ActivationDebitCardPage()
        {
            InitializeComponent();
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();

            if (BindingContext is BaseViewModel viewModel)
            {
                viewModel.SubscribeCommandCommand.Execute(null);
            }
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();

            if (BindingContext is BaseViewModel viewModel)
            {
                viewModel.UnSubScribeCommand.Execute(null);
            }
        }
    }
}
