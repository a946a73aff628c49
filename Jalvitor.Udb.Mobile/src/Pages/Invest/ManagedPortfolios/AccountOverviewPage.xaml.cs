using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    /// <summary>
    /// The managed portfolio's account overview (written: a plain page of its figures and its goals'
    /// names), which loads the goals as it appears.
    /// </summary>
    public sealed partial class AccountOverviewPage : FullScreenBaseContentPage
    {
        public AccountOverviewPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            (BindingContext as AccountOverviewViewModel)?.LoadCommand.Execute(null);
        }
    }
}
