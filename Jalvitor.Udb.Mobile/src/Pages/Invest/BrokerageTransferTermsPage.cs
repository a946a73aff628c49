/*
 * Code-behind for the brokerage transfer terms page, which gives its view model two commands: a
 * back command that calls ETimeoutService.TryReinstate and then pops the page, and a command that
 * opens the next step through NavigationService.
 */
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Pages.Invest;
using Jalvitor.Elrilia.Mobile.ViewModels.Invest;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BrokerageTransferTermsPage : Jalvitor.Udb.Mobile.UIControls.Pages.ModalBasePage
    {
        public BrokerageTransferTermsPage()
        {
            // The XAML must make BindingContext a BrokerageTransferTermsViewModel before the casts
            // below, which would otherwise throw on null.
            InitializeComponent();

            (this.BindingContext as BrokerageTransferTermsViewModel).HandleNavigationCommand = new Command(async () =>
            {
                var rent = ETimeoutService.TryReinstate();
                await Navigation.PopAsync();
            });

            (this.BindingContext as BrokerageTransferTermsViewModel).HandleAddBrokerageTransferPageCommand = new Command(() =>
            {
                NavigationService.AddBrokerageTransferPageTest(Navigation);
            });
        }
    }
}
