/*
 * Large deposit alert settings screen. The typed amount goes to ThresholdCommand on the base view
 * model on every text change. Toggled notification options go to
 * PopUpNotificationHelper.ModifyAccountOption, together with the view model and its alert type.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts
{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public sealed partial class LargeDepositAlertsPage : FullScreenBaseContentPage
	{
		public LargeDepositAlertsPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The amount typed goes to the screen's threshold check.
		/// </summary>
		void AmountTextChanged(object sender, TextChangedEventArgs e) =>
			((Core.ViewModels.Base.ManageAlertsBaseViewModel)BindingContext).ThresholdCommand.Execute(e.NewTextValue);

		#pragma warning disable IDE0060
		void ManageAlertsNotificationsView_OnOptionsToggled(object sender, AlertsNotificationTypesModel alert)
		{
			// The toggle handler needs the concrete LargeDepositAlertsPageViewModel, while the
			// text handler above accepts any ManageAlertsBaseViewModel.
			var viewModel = (ViewModels.Alerts.ManageAlerts.LargeDepositAlertsPageViewModel)BindingContext;

			PopUpNotificationHelper.ModifyAccountOption(alert.Option, alert.IsOptionInEditMode, viewModel, viewModel.ItemSource.AlertType);
		}
		#pragma warning restore IDE0060
	}
}
