/*
 * Binds the payment detail page to its view model: the title, the transaction detail rows, and the
 * dispute and cancel commands with the flags that show or hide each one.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Recipients;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class PaymentDetailPage : FullScreenBaseContentPage
    {
        public PaymentDetailPage()
        {
            InitializeComponent();
            // Asks the navigation service from the view model locator to bind a view model to this
            // page, after the XAML is loaded and before the property bindings are declared against
            // the page's binding context.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);

            _ = this.SetBinding(TitleProperty, nameof(PaymentDetailViewModel.Title));
            _ = this.SetBinding(DisputeTransactionCommandProperty, nameof(PaymentDetailViewModel.DisputeTransactionCommand));
            _ = this.SetBinding(CancelTransactionCommandProperty, nameof(PaymentDetailViewModel.CancelTransactionCommand));
            _ = this.SetBinding(DisputeVisibilityProperty, nameof(PaymentDetailViewModel.DisputeVisibility));
            _ = this.SetBinding(CancelTransactionVisibilityProperty, nameof(PaymentDetailViewModel.CancelTransactionVisibility));
            _ = this.SetBinding(TransactionDetailsItemsProperty, nameof(PaymentDetailViewModel.TransactionDetailsItems));
        }
    }
}
