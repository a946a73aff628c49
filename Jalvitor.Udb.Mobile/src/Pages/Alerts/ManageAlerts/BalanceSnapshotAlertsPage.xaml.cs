/*
 * Forwards a toggled alert option to the shared popup helper, together with the option's edit-mode
 * flag, the page's view model and that view model's alert type.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts
{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public sealed partial class BalanceSnapshotAlertsPage : FullScreenBaseContentPage
	{
		public BalanceSnapshotAlertsPage()
		{
			InitializeComponent();
		}

		#pragma warning disable IDE0060
		/// <summary>
		/// The row's model arrives as the second argument, and sender goes unused.
		/// </summary>
		void ManageAlertsNotificationsView_OnOptionsToggled(object sender, AlertsNotificationTypesModel alert)
		{
			// BindingContext must be a BalanceSnapshotAlertsViewModel, or this cast throws.
			var viewModel = (ViewModels.Alerts.ManageAlerts.BalanceSnapshotAlertsViewModel)BindingContext;

			// The alert type is read from ItemSource, so ItemSource must be set before any toggle
			// arrives, or this line throws.
			PopUpNotificationHelper.ModifyAccountOption(alert.Option, alert.IsOptionInEditMode, viewModel, viewModel.ItemSource.AlertType);
		}
		#pragma warning restore IDE0060
	}
}
