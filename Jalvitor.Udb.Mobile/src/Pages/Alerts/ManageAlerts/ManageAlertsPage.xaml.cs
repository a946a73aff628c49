/*
 * Manage-alerts list screen. Once the ripple animation on a tapped item finishes, the scheduled
 * alert it carries goes to the view model's AlertTappedCommand.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts
{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public sealed partial class ManageAlertsPage : FullScreenBaseContentPage
	{
		public ManageAlertsPage()
		{
			InitializeComponent();
		}

		void RippleAnimationCompleted(object sender, EventArgs e)
		{
			// A null context means no item was tapped, so the command is skipped. A non-null
			// object of another type makes this cast throw.
			var data = (Jalvitor.Udb.Mobile.Core.Models.Alerts.AlertScheduledModel)RippleEffectView.BindingContext;

			if (data != null)
			{
				// BindingContext must be a ManageAlertsPageViewModel, or this cast throws.
				var viewModel = (ViewModels.ManageAlertsPageViewModel)BindingContext;

				viewModel.AlertTappedCommand.Execute(data);
			}
		}
	}
}
