/*
 * Alert delivery preferences screen with two kinds of switches. Each row's e-mail and text
 * switches write their new state into that row and ask the view model to update its notification
 * type. The custom switch checks its horizontal offset to see whether it moved on. If it did, the
 * switch either sends the customer to SMS activation or starts phone activation. Otherwise it
 * re-enables the button and pops the page.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Controls = Jalvitor.Udb.Mobile.UIControls.Controls;

namespace Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts
{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public sealed partial class EditDeliveryPreferencesPage : FullScreenBaseContentPage
	{
		public EditDeliveryPreferencesPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A row's e-mail or text switch changed by the customer: the row takes the change and the
		/// view model sends it (a change the row already holds came from the view model).
		/// </summary>
		void DeliveryOptionToggled(object sender, ToggledEventArgs e)
		{
			var row = (AlertsNotificationTypesModel)((Element)sender).BindingContext;
			// Any ClassId other than "Sms" is handled as the e-mail switch.
			var isSmsAlertToggled = ((Element)sender).ClassId == "Sms";
			// Example: a row whose e-mail flag is already true gets an e-mail switch event with
			// true and returns here. An event with false sets the flag and calls UpdateAlert(type,
			// false).
			if ((isSmsAlertToggled ? row.IsSMSAlertsOptionEnabled : row.IsEmailAlertsOptionEnabled) == e.Value)
				return;
			if (isSmsAlertToggled)
				row.IsSMSAlertsOptionEnabled = e.Value;
			else
				row.IsEmailAlertsOptionEnabled = e.Value;
			((EditDeliveryPreferencesViewModel)BindingContext).UpdateAlert(row.NotificationType, isSmsAlertToggled);
		}

		void JalvitorCustomSwitchToggled(object sender, ToggledEventArgs e)
		{
			var viewModel = (EditDeliveryPreferencesViewModel)BindingContext;
			var switchControl = (Controls.JalvitorCustomSwitch)sender;

			// The switch's position, not IsToggled, picks the branch, and the offset must equal
			// the constant exactly.
			if (switchControl.TranslationX.Equals(ConstantsValues.TRANSLATION_X_ON_BEHAVIOR))
			{
				if (!viewModel.PhoneAlreadyActivated)
				{
					viewModel.NavigationService.NavigateToPage<SMSActivationViewModel, AlertsNotificationTypesModel>(viewModel.PageParam);
					// The switch is turned back off while the customer is sent to SMS activation.
					switchControl.IsToggled = false;
				}
				else
				{
					// The first callback re-enables the button and pops the page. The second opens
					// the OTP activation screen with the same page parameter.
					OTPPhoneActivationHelper.DoActivation
					(
						viewModel.DialogService, viewModel.AccountActivationClient, viewModel.AlertsNotificationsRestService,
						OTPMethodType.SMS, viewModel.AccountUserPhoneId, viewModel.PageParam,
						(otpType) =>
						{
							viewModel.EnableButton = true;
							viewModel.NavigationService.PopAsync();
						},
						(otpType) => viewModel.NavigationService.NavigateToPage<SMSOTPActivationViewModel, AlertsNotificationTypesModel>(viewModel.PageParam)
					);
				}
			}
			else
			{
				viewModel.EnableButton = true;
				viewModel.NavigationService.PopAsync();
			}
		}
	}
}
