using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Recipients;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class PaymentHistoryPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Binds the payment history list to PaymentHistoryViewModel once a BindingContext is set.
        /// </summary>
        public PaymentHistoryPage()
        {
            InitializeComponent();

            _ = this.SetBinding(TitleProperty, nameof(PaymentHistoryViewModel.Title));
            _ = this.SetBinding(ItemSelectedCommandProperty, nameof(PaymentHistoryViewModel.ItemSelectedCommand));
            // The empty-history message depends on its own flag, not on the collection being
            // empty.
            _ = this.SetBinding(NoTransactionsVisibilityProperty, nameof(PaymentHistoryViewModel.NoTransactionsVisibility));
            _ = this.SetBinding(TransactionsCollectionProperty, nameof(PaymentHistoryViewModel.TransactionsCollection));
        }
    }
}
