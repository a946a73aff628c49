/*
 * Code-behind for verifying an external account, which gives its view model commands to go back,
 * start secure login, mark the page busy or idle, and start a transfer. Going back shows a spinner
 * and pops the page only when ETimeoutService.TryReinstate returns Success or Reinstated, clearing
 * the spinner either way. Starting a transfer pops this page and then navigates to
 * NewTransferPage, referred to here as MakeTransferPage.
 */
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.ViewModels.MicroDeposit;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MakeTransferPage = Jalvitor.Udb.Mobile.Pages.MoveMoney.NewTransferPage;

namespace Jalvitor.Udb.Mobile.Pages.MicroDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class VerifyExternalAccountPage : Jalvitor.Udb.Mobile.UIControls.Pages.ModalBasePage
    {
        public VerifyExternalAccountPage()
        {
            // The XAML must set BindingContext to a VerifyExternalAccountViewModel, or the as
            // casts below yield null and throw.
            InitializeComponent();

            (this.BindingContext as VerifyExternalAccountViewModel).HandleNavigationCommand = new Command(async () =>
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
                        // The spinner is cleared after the pop; with any other status it is
                        // cleared straight away.
                        await Navigation.PopAsync();
                    }
                }
                finally
                {
                    UIControls.Popup.Loading.RemoveSpinner();
                }
            });

            (this.BindingContext as VerifyExternalAccountViewModel).HandleSecureLoginNavigationCommand = new Command(async () =>
            {
                // The popup is dismissed first, and secure login starts only after that.
                await Navigation.PopPopupAsync();
                Core.Services.NavigationService.StartSecureLogin();
            });

            (this.BindingContext as VerifyExternalAccountViewModel).HandleEnteringLoadingCommunication = new Command(() =>
            {
                IsBusy = true;
            });

            (this.BindingContext as VerifyExternalAccountViewModel).HandleLeavingLoadingCommunication = new Command(() =>
            {
                IsBusy = false;
            });

            (this.BindingContext as VerifyExternalAccountViewModel).HandleStartTransfer = new Command( async () =>
            {
                await Navigation.PopAsync();
                // Runs only after this page has been popped, and the command finishes when
                // AwaitEnd completes.
                await Core.Services.PageFactory.Local.Navigate<MakeTransferPage>().AwaitEnd();
            });
        }
    }
}
