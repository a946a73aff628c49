/*
 * Full-screen payoff page code that creates its view model and keeps a bad-password subscription.
 * The constructor adds the subscription, and each appearance records a screen event, then clears
 * it and adds it again. Each disappearance records an event under another screen name and removes
 * the subscription.
 */
using System;
using Jalvitor.Udb.Mobile.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.BorrowPayment;

namespace Jalvitor.Udb.Mobile.Pages.BorrowPayment
{
    public sealed partial class LoanPayoffPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// The view model is set before InitializeComponent so XAML bindings see it;
        /// expiring-password notices are handled while the page is shown.
        /// </summary>
        public LoanPayoffPage()
        {
            var vm = new LoanPayoffViewModel();
            ViewModel = vm;
            InitializeComponent();
            MessengerHub.Subscribe<BadPasswordMessenger>(this, OnBadPasswordReceived);
        }
        protected sealed override void OnAppearing()
        {
            base.OnAppearing();
            PendoManager.TrackScreen("Loan Details", "loan payoff screen appeared", this);
            // Clears any subscription from the constructor or an earlier appearance before adding
            // it again.
            MessengerHub.Unsubscribe<BadPasswordMessenger>(this);
            MessengerHub.Subscribe<BadPasswordMessenger>(this, OnBadPasswordReceived);
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();
            PendoManager.TrackScreen("Borrow Payment Details", "Borrow Payment Details screen disappeared", this);
            // After the page leaves the screen, notices stop reaching it until the next
            // OnAppearing subscribes again.
            MessengerHub.Unsubscribe<BadPasswordMessenger>(this);
        }
    }
}
