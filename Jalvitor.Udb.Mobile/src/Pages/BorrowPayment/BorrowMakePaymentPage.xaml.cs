/*
 * Full-screen page code that creates its view model and subscribes to bad-password notices. Each
 * time the page appears it runs the pushed-page step, renews that subscription, records a screen
 * event and then tells the view model the page is ready. Typed additional-principal text is read
 * as a currency amount and passed to the view model's command, and disappearing drops the
 * subscription.
 */
using System;
using Jalvitor.Udb.Mobile.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.BorrowPayment;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Pages.BorrowPayment
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BorrowMakePaymentPage : FullScreenBaseContentPage
    {
        public BorrowMakePaymentPage()
        {
            var vm = new BorrowMakePaymentViewModel();
            ViewModel = vm;
            InitializeComponent();
            MessengerHub.Subscribe<BadPasswordMessenger>(this, OnBadPasswordReceived);
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();
            OnPagePushed();
            // Clears the subscription from the constructor or from an earlier appearance before
            // adding it again.
            MessengerHub.Unsubscribe<BadPasswordMessenger>(this);
            MessengerHub.Subscribe<BadPasswordMessenger>(this, OnBadPasswordReceived);
            PendoManager.TrackScreen("Loan Details", "loan details screen appeared", this);
            ViewModel.PageReady();
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();
            PendoManager.TrackScreen("Borrow Payment Details", "Borrow Payment Details screen disappeared", this);
            // OnAppearing subscribes again, so a page shown again after disappearing still
            // gets these notices.
            MessengerHub.Unsubscribe<BadPasswordMessenger>(this);
        }

        /// <summary>
        /// The additional principal typed hands its amount to the view model's additional-principal
        /// command (text that is not an amount is left unhanded).
        /// </summary>
        private void OnAdditionalPrincipalChanged(object sender, TextChangedEventArgs e)
        {
            // The current culture's currency rules apply, so in en-US "$1,250.50" gives 1250.50,
            // while empty text or "abc" fails and nothing runs. The cast needs the binding context
            // to be this page's view model type, or it throws InvalidCastException.
            if (decimal.TryParse(e.NewTextValue, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out var amount))
                ((BorrowMakePaymentViewModel)BindingContext).AditionalPrincipalCommand.Execute(amount);
        }
    }
}
