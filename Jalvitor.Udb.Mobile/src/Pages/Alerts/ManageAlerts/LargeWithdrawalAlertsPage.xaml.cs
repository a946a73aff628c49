/*
 * Large withdrawal alert settings screen. When a notification option switch fires, the toggled
 * row's Option and IsOptionInEditMode go to PopUpNotificationHelper.ModifyAccountOption, together
 * with the view model and its alert type.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts
{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public sealed partial class LargeWithdrawalAlertsPage : FullScreenBaseContentPage
	{
		public LargeWithdrawalAlertsPage()
		{
			InitializeComponent();
		}

		#pragma warning disable IDE0060
		void ManageAlertsNotificationsView_OnOptionsToggled(object sender, AlertsNotificationTypesModel alert)
		{
			// This cast throws unless BindingContext is a LargeWithdrawalAlertsViewModel.
			var viewModel = (ViewModels.Alerts.ManageAlerts.LargeWithdrawalAlertsViewModel)BindingContext;

			PopUpNotificationHelper.ModifyAccountOption(alert.Option, alert.IsOptionInEditMode, viewModel, viewModel.ItemSource.AlertType);
		}
		#pragma warning restore IDE0060
	}
}
