/*
 * Code-behind for the brokerage transfer form, whose constructor gives the view model three
 * commands: one that leaves the page, and two that mark the page busy or idle around the view
 * model's loading.
 */
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Elrilia.Mobile.ViewModels.Invest;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BrokerageTransferFormPage : Jalvitor.Udb.Mobile.UIControls.Pages.ModalBasePage
    {
        public BrokerageTransferFormPage()
        {
            // The XAML loaded here must set BindingContext to a BrokerageTransferFormViewModel,
            // because the lines below cast it with as and would throw on a null result.
            InitializeComponent();

            (this.BindingContext as BrokerageTransferFormViewModel).HandleNavigationCommand = new Command(async () =>
            {
                var nav = NavigationService.TryReinstate();
                await Navigation.PopAsync();
            });

            (this.BindingContext as BrokerageTransferFormViewModel).HandleEnteringLoadingCommunication = new Command(() =>
            {
                IsBusy = true;
            });

            (this.BindingContext as BrokerageTransferFormViewModel).HandleLeavingLoadingCommunication = new Command(() =>
            {
                IsBusy = false;
            });
        }
    }
}
