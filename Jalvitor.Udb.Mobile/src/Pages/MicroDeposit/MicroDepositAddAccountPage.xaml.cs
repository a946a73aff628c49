/*
 * Code-behind for the micro-deposit add-account page, which gives its view model commands to go
 * back, to start secure login, and to mark the page busy or idle while loading. Going back shows a
 * spinner and asks ETimeoutService.TryReinstate for a status. The page is popped only on Success
 * or Reinstated, and the spinner is removed in every case.
 */
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.ViewModels.MicroDeposit;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.MicroDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class MicroDepositAddAccountPage : Jalvitor.Udb.Mobile.UIControls.Pages.FullScreenBaseContentPage
    {
        public MicroDepositAddAccountPage()
        {
            // The XAML must set BindingContext to a MicroDepositAddAccountViewModel, since the as
            // casts below would otherwise give null and throw.
            InitializeComponent();

            (this.BindingContext as MicroDepositAddAccountViewModel).HandleNavigationCommand = new Command(async () =>
            {
                UIControls.Popup.Loading.ShowSpinner();

                var rent = Core.Services.ETimeoutService.TryReinstate();
                var res = new List<ETimeoutService.TimeoutStatus>
                {
                    ETimeoutService.TimeoutStatus.Success,
                    ETimeoutService.TimeoutStatus.Reinstated
                };

                // The finally block clears the spinner even if PopAsync throws.
                try
                {
                    if (res.Contains(rent))
                    {
                        // The spinner is removed after the pop; with any other timeout status it
                        // is removed straight away.
                        await Navigation.PopAsync();
                    }
                }
                finally
                {
                    UIControls.Popup.Loading.RemoveSpinner();
                }
            });

            (this.BindingContext as MicroDepositAddAccountViewModel).HandleSecureLoginNavigationCommand = new Command(async () =>
            {
                // The top popup is dismissed and awaited before secure login starts.
                await Navigation.PopPopupAsync();
                Core.Services.NavigationService.StartSecureLogin();
            });

            (this.BindingContext as MicroDepositAddAccountViewModel).HandleEnteringLoadingCommunication = new Command(() =>
            {
                IsBusy = true;
            });

            (this.BindingContext as MicroDepositAddAccountViewModel).HandleLeavingLoadingCommunication = new Command(() =>
            {
                IsBusy = false;
            });
        }
    }
}
