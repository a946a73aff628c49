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
    public sealed partial class BorrowPaymentBreakdownPage : FullScreenBaseContentPage
    {
        public BorrowPaymentBreakdownPage()
        {
            var vm = new BorrowPaymentBreakdownViewModel();
            ViewModel = vm;
            InitializeComponent();
        }
        /// <summary>
        /// Prisatix page entry is wrapped so a failure there is logged and never stops the screen
        /// from showing.
        /// </summary>
        protected sealed override void OnAppearing()
        {
            base.OnAppearing();
            PendoManager.TrackScreen("Loan Details", "Make loan payment screen appeared", this);
            try
            {
                Interop.Pages.Enter("makePaymentBreakDown");
            }
            catch (Exception)
            {
                // Only a fixed text is logged; the exception itself is dropped.
                Utilities.AppLogger.TraceCrash("PrisatixXamarin", "Exception error");
            }
        }

        /// <summary>
        /// Screen tracking and the view model's disappearing step run before leaving the Prisatix
        /// page, so a failure there cannot skip them.
        /// </summary>
        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();

            PendoManager.TrackScreen("Loan Details", "Make loan payment screen disappeared", this);
            ViewModel.PageDisappearing();
            try
            {
                // Pairs with the Enter call on appearing; any exception is logged the same way.
                Interop.Pages.Leave();
            }
            catch (Exception)
            {
                Utilities.AppLogger.TraceCrash("PrisatixXamarin", "Exception error");
            }
        }
    }
}
