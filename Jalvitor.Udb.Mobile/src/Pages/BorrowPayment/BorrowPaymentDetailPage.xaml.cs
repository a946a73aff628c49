/*
 * Full-screen payment-detail page code that creates its view model and keeps a bad-password
 * subscription. The constructor adds the subscription, and each appearance records a screen event,
 * then clears the subscription and adds it again. Each disappearance records another event and
 * removes it.
 */
using System;
using Jalvitor.Udb.Mobile.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.BorrowPayment;
using Prisatix.Xamarin.Abstraction;
using Prisatix.Xamarin.Interop;

namespace Jalvitor.Udb.Mobile.Pages.BorrowPayment
{
    public sealed partial class BorrowPaymentDetailPage : FullScreenBaseContentPage
    {
        public BorrowPaymentDetailPage()
        {
            var vm = new BorrowPaymentDetailViewModel();
            ViewModel = vm;
            InitializeComponent();
            MessengerHub.Subscribe<BadPasswordMessenger>(this, OnBadPasswordReceived);
        }
        protected sealed override void OnAppearing()
        {
            base.OnAppearing();

            PendoManager.TrackScreen("Borrow Payment Details", "Borrow Payment Details screen appeared", this);
            // Clears the constructor's or a previous appearance's subscription before a fresh one
            // is added.
            MessengerHub.Unsubscribe<BadPasswordMessenger>(this);
            MessengerHub.Subscribe<BadPasswordMessenger>(this, OnBadPasswordReceived);
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();

            PendoManager.TrackScreen("Borrow Details", "Borrow Details screen disappeared", this);
            // OnAppearing subscribes again, so a page shown again still gets these notices.
            MessengerHub.Unsubscribe<BadPasswordMessenger>(this);
        }
    }
}
