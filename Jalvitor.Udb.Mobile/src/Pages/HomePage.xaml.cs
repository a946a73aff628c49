using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class HomePage : BaseContentPage
    {
        /// <summary>
        /// Derives from BaseContentPage rather than FullScreenBaseContentPage. Named elements exist
        /// only after this call.
        /// </summary>
        public HomePage()
        {
            InitializeComponent();
            ViewModelLocator.Resolve<INavigationService>().BindViewModel(this);
            Services.General.NavigationService.AddMenuIcon(this);
            Greeting.BindingContext = ViewModelLocator.Resolve<GreetingTileViewModel>();
            LoanPaymentsDue.BindingContext = ViewModelLocator.Resolve<LoanPaymentsDueTileViewModel>();
            BorrowTile.BindingContext = ViewModelLocator.Resolve<BorrowUberTileViewModel>();
            BankTile.BindingContext = ViewModelLocator.Resolve<BankUberTileViewModel>();
            // The greeting starts again once the home tiles have loaded the customer's profile.
            BindingContextChanged += (sender, args) => Watch();
            Watch();
        }

        private HomeUberTileViewModel watched;

        private void Watch()
        {
            if (BindingContext is HomeUberTileViewModel home && home != watched)
                (watched = home).PropertyChanged += (sender, args) =>
                {
                    if (args.PropertyName == nameof(HomeUberTileViewModel.IsFirstLoad))
                        (Greeting.BindingContext as GreetingTileViewModel)?.OnAppearing();
                };
        }

        /// <summary>
        /// The home tiles load each time the page appears (after the sign-in, the accounts of the
        /// signed-in user).
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            (BindingContext as HomeUberTileViewModel)?.Init();
            (LoanPaymentsDue.BindingContext as LoanPaymentsDueTileViewModel)?.Init();
            (BankTile.BindingContext as BankUberTileViewModel)?.Init();
            if (BorrowTile.BindingContext is BorrowUberTileViewModel borrow)
            {
                borrow.Init();
                _ = borrow.LoadApiDataAsync(default(Jalvitor.Udb.Mobile.Core.Enums.ComponentRefreshPurpose));
            }
        }

        /// <summary>
        /// The loan payments due tile opens the loan its payment is of (the tile's address, the loan's
        /// account number), as the loan's row does.
        /// </summary>
        private void OnLoanPaymentsDueTapped(object sender, System.EventArgs e)
        {
            var number = (LoanPaymentsDue.BindingContext as LoanPaymentsDueTileViewModel)?.ProductTile?.Uri;
            var home = BindingContext as HomeUberTileViewModel;
            var loan = home?.BorrowAccountResponseDataModel?.Model?.Internal?.FirstOrDefault(account => account.AccountNumber == number);
            if (loan != null)
                home.NavigateCommand?.Execute(loan);
        }
    }
}
