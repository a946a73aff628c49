/*
 * Full-screen confirmation page code that creates its view model before loading the XAML and
 * subscribes to bad-password notices once, in the constructor, with no renewal or removal when the
 * page appears or disappears.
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
    public sealed partial class BorrowPaymentConfirmPage : FullScreenBaseContentPage
    {
        public BorrowPaymentConfirmPage()
        {
            var vm = new BorrowPaymentConfirmViewModel();
            ViewModel = vm;
            InitializeComponent();
            MessengerHub.Subscribe<BadPasswordMessenger>(this, OnBadPasswordReceived);
        }
    }
}
