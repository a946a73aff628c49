using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.BorrowPayment;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.BorrowPayment
{
	public sealed partial class LoanPaymentDetailPage : FullScreenBaseContentPage
	{
		/// <summary>
		/// The view model is set before the XAML loads; the notice subscription lasts until the
		/// page disappears and is renewed each time the page appears.
		/// </summary>
		public LoanPaymentDetailPage()
		{
            var vm = new LoanPaymentDetailViewModel();
            ViewModel = vm;
            InitializeComponent();
            MessengerHub.Subscribe<BadPasswordMessenger>(this, OnBadPasswordReceived);
        }
        protected sealed override void OnAppearing()
        {
            base.OnAppearing();
            // Tracked under the same name and text as the make-payment page's appearance.
            PendoManager.TrackScreen("Loan Details", "loan details screen appeared", this);
            MessengerHub.Unsubscribe<BadPasswordMessenger>(this);
            MessengerHub.Subscribe<BadPasswordMessenger>(this, OnBadPasswordReceived);
        }
        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();

            PendoManager.TrackScreen("Loan Details", "Loan Details screen disappeared", this);

            // Removes the subscription; a later reappearance restores it.
            MessengerHub.Unsubscribe<BadPasswordMessenger>(this);
        }
    }
}
