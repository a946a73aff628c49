/*
 * Code-behind for the brokerage transfer review step, which hands its view model commands for
 * going back, for opening the confirmation popup and for marking the page busy or idle. Going back
 * is gated: a loading spinner is shown and ETimeoutService.TryReinstate is asked for a status. The
 * page is popped only on Success or Reinstated, and the spinner is removed afterwards in every
 * case.
 */
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Pages.Invest;
using Jalvitor.Elrilia.Mobile.ViewModels.Invest;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BrokerageTransferReviewAndSubmitPage : Jalvitor.Udb.Mobile.UIControls.Pages.ModalBasePage
    {
        public BrokerageTransferReviewAndSubmitPage()
        {
            // The XAML must set BindingContext to a BrokerageTransferReviewAndSubmitViewModel, or
            // the as casts below yield null and the assignments throw.
            InitializeComponent();

            (this.BindingContext as BrokerageTransferReviewAndSubmitViewModel).HandleNavigationCommand = new Command(async () =>
            {
                UIControls.Popup.Loading.ShowSpinner();

                var rent = Core.Services.ETimeoutService.TryReinstate();
                var res = new List<ETimeoutService.TimeoutStatus>
                {
                    ETimeoutService.TimeoutStatus.Success,
                    ETimeoutService.TimeoutStatus.Reinstated
                };

                // The finally block removes the spinner even when PopAsync throws.
                try
                {
                    if (res.Contains(rent))
                    {
                        // The spinner is removed after the pop; with any other status it is
                        // removed straight away.
                        await Navigation.PopAsync();
                    }
                }
                finally
                {
                    UIControls.Popup.Loading.RemoveSpinner();
                }
            });

            (this.BindingContext as BrokerageTransferReviewAndSubmitViewModel).HandleNavigationTransferConfirmationCommand = new Command(() =>
            {
                // Any spinner still showing is cleared before the confirmation popup is pushed,
                // and the push is not awaited, so the command returns at once.
                UIControls.Popup.Loading.RemoveSpinner();
                PopupNavigation.Instance.PushAsync(new BrokerageTransferConfirmationPage());
            });

            (this.BindingContext as BrokerageTransferReviewAndSubmitViewModel).HandleEnteringLoadingCommunication = new Command(() =>
            {
                IsBusy = true;
            });

            (this.BindingContext as BrokerageTransferReviewAndSubmitViewModel).HandleLeavingLoadingCommunication = new Command(() =>
            {
                IsBusy = false;
            });
        }
    }
}
