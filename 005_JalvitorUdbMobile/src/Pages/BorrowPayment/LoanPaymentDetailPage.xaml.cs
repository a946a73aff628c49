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
		/// page disappears.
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
        }
        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();

            PendoManager.TrackScreen("Loan Details", "Loan Details screen disappeared", this);

            // Removes the constructor's subscription; a later reappearance does not restore it.
            MessengerHub.Unsubscribe<BadPasswordMessenger>(this);
        }
    }
}
