using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Transactions
{
    /// <summary>
    /// An account's transactions (TransactionsOverviewViewModel's screen, named by no file of the
    /// tree): the search, each transaction's row and the empty state. A route opens it, so it binds
    /// its view model from the app's container as it is made.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class TransactionsOverviewPage : FullScreenBaseContentPage
    {
        public TransactionsOverviewPage() : base()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
