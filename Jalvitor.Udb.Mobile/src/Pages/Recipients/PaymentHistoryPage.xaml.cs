/*
 * Lists a payee's payments and declares three bindable properties: the row-tap command, the
 * empty-state flag and the payment collection. The constructor binds each of them, along with the
 * title, to the view model. Each CLR property only forwards to GetValue and SetValue on its
 * BindableProperty, so XAML, bindings and code all read and write one stored value.
 */
using System.Collections;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Recipients;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class PaymentHistoryPage : FullScreenBaseContentPage
    {
        public PaymentHistoryPage()
        {
            InitializeComponent();
            // The view model is bound through the navigation service resolved from the locator,
            // after the XAML is loaded.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);

            this.SetBinding(TitleProperty, nameof(PaymentHistoryViewModel.Title));
            this.SetBinding(ItemSelectedCommandProperty, nameof(PaymentHistoryViewModel.OpenDetailCommand));
            // The view model's ShowEmptyState drives NoTransactionsVisibility, so the two names
            // differ across this binding.
            this.SetBinding(NoTransactionsVisibilityProperty, nameof(PaymentHistoryViewModel.ShowEmptyState));
            this.SetBinding(TransactionsCollectionProperty, nameof(PaymentHistoryViewModel.PaymentHistory));
        }

        public static readonly BindableProperty ItemSelectedCommandProperty =
            BindableProperty.Create(nameof(ItemSelectedCommand), typeof(ICommand), typeof(PaymentHistoryPage));

        /// <summary>
        /// Defaults to false, so the bool cast in the getter has a value before any binding sets
        /// one.
        /// </summary>
        public static readonly BindableProperty NoTransactionsVisibilityProperty =
            BindableProperty.Create(nameof(NoTransactionsVisibility), typeof(bool), typeof(PaymentHistoryPage), false);

        /// <summary>
        /// Typed as non-generic IEnumerable, so any sequence, including grouped sections, can be
        /// assigned; it defaults to null.
        /// </summary>
        public static readonly BindableProperty TransactionsCollectionProperty =
            BindableProperty.Create(nameof(TransactionsCollection), typeof(IEnumerable), typeof(PaymentHistoryPage));

        /// <summary>
        /// Runs with the payment a row shows when the row is tapped.
        /// </summary>
        public ICommand ItemSelectedCommand
        {
            get => (ICommand)GetValue(ItemSelectedCommandProperty);
            set => SetValue(ItemSelectedCommandProperty, value);
        }

        /// <summary>
        /// Whether the payee has no payments to list.
        /// </summary>
        public bool NoTransactionsVisibility
        {
            get => (bool)GetValue(NoTransactionsVisibilityProperty);
            set => SetValue(NoTransactionsVisibilityProperty, value);
        }

        /// <summary>
        /// The payments, in sections by month.
        /// </summary>
        public IEnumerable TransactionsCollection
        {
            get => (IEnumerable)GetValue(TransactionsCollectionProperty);
            set => SetValue(TransactionsCollectionProperty, value);
        }
    }
}
