/*
 * Shows a modal for entering a phone number, with an optional extension field shown only in the
 * new-user flow, and reports the result to other screens rather than saving it. On submit, a
 * non-blank entry is checked with the base class's IsPhoneNumberValid; if it passes, the modal
 * closes and the formatted number is sent as the MessagingCenter message "UpdatePhoneNumber".
 * Leaving the entry field sets SubmitEnabled from a minimum length. CloseWithPendingChangesCheck
 * compares the entry with the stored primary phone in CustomerDetailsResponse and asks for
 * confirmation before discarding a change.
 */
using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Profile;
using DIPS.Xamarin.UI.Extensions;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Models.Enums;
using Newtonsoft.Json;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using AppResource = Jalvitor.Udb.Mobile.Resources.AppResources;
using AppResourceAlerts = Jalvitor.Udb.Mobile.Resources.AppResources;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed partial class AddPhoneNumberViewModel : PersonalInformationBaseViewModel
    {
        public AddPhoneNumberViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        #region BINDING PROPERTIES

        public bool SubmitEnabled { set; get; }
        public string PhoneEntryValue { set; get; }
        public string PhoneNumberErrorMessage { set; get; }
        public string ExtensionNumberValue { set; get; }
        public CustomerPhoneNumbersRequest UpdateCustomerPhoneNumbersRequest { set; get; }
        public CustomerDetailsResponse CustomerDetailsResponse { set; get; }
        public ObservableCollection<ItemPicker<object>> PhoneTypeList { set; get; }
        public ItemPicker<object> SelectedItem { set; get; }
        public bool IsPhoneValid { set; get; }
        public bool ExtensionNumberVisible { set; get; }

        #endregion

        #region ACTIONS

        public ICommand SubmitCommand { set; get; }
        public ICommand MobileUnfocusedCommand { set; get; }

        #endregion

        public sealed override void Initialize()
        {
			ActionButtonText = AppResource.General_UpdateCaption.ToUpper();
			Title = AppResource.AddPhoneNumberDrawerPage_AddPhoneSKTitle;
            // The extension field is visible only while the phone or email being added belongs to
            // the NEWUSER flow; in every other flow ExtensionNumberValue stays empty and the
            // message carries no extension.
            ExtensionNumberVisible = Application.Current.InformationViewModel().TempAddingPhoneEmailInProgress == Core.Enums.TextChangeApi.NEWUSER;
        }

		public sealed override void InitializeCommands()
		{
			// Both commands call async void methods, so Execute returns before ExecuteSubmitAsync
			// finishes its navigation and message.
			SubmitCommand = new Command(() => ExecuteSubmitAsync());
			MobileUnfocusedCommand = new Command(() => MobileUnfocusedAction());
		}

		private async void ExecuteSubmitAsync()
		{
			// Errors are cleared first, so a failure from an earlier attempt does not stay on
			// screen after a valid retry.
			PhoneNumberErrorMessage = string.Empty;
			PrimaryPhoneField.HasError = false;
			PrimaryPhoneErrorField.HasError = false;
			PrimaryPhoneField.Value = PhoneEntryValue;

			// Only an entry with non-space characters is validated; an entry made only of spaces
			// skips validation and, being non-null, is still submitted.
			if (PrimaryPhoneField.Value.Replace(" ", "").Length > 0)
			{
				IsPhoneValid = base.IsPhoneNumberValid(PrimaryPhoneField.Value);
				if (!IsPhoneValid)
				{
					PhoneNumberErrorMessage = AppResourceAlerts.AddPhoneNumberDrawerPage_InvalidPhoneErrorMessage;
					return;
				}
			}
			if (PhoneEntryValue != null)
			{
				// The modal is popped before the message is sent, so subscribers handle
				// "UpdatePhoneNumber" after this page has closed.
				await NavigationService.PopModalAsync();
				// The payload always ends with a comma: "555 1234" with no extension becomes "555
				// 1234,", and with extension "12" it becomes "555 1234, ext. 12,".
				MessagingCenter.Send(this, "UpdatePhoneNumber", string.IsNullOrEmpty(this.ExtensionNumberValue) ? PhoneEntryValue + "," : PhoneEntryValue + ", ext. " + this.ExtensionNumberValue + ",");
			}
		}

		private void MobileUnfocusedAction()
		{
			OnPrimaryPhoneEntryChangeEvent();
		}
		public void OnPrimaryPhoneEntryChangeEvent()
		{
			if (PhoneEntryValue != null)
			{
				// SubmitEnabled depends only on length and not on IsPhoneValid; with a null entry
				// neither flag changes.
				if (PhoneEntryValue.Length >= AppConstants.PhoneEntryValueMinLength)
					SubmitEnabled = true;
				else
				{
					SubmitEnabled = false;
				}
				IsPhoneValid = base.IsPhoneNumberValid(PhoneEntryValue);
            }
		}

		public void SelectedItemChanged()
		{
			// A null selection falls back to the first phone type in PhoneTypeList.
			SelectedItem = SelectedItem ?? PhoneTypeList.GetFirst();
			if (IsFakePicker)
			{
				// With the fake picker active, its title shows a newly chosen item when that item
				// differs from SelectedTempValue, and otherwise falls back to the temporary value.
				// Either branch turns the fake picker off; if both values are null it stays on.
				if (SelectedItem != null && SelectedItem != SelectedTempValue)
				{
					_fakePicker.Title = SelectedItem.Description;

					IsFakePicker = false;
				}
				else if (SelectedTempValue != null)
				{
					_fakePicker.Title = SelectedTempValue.Description;
					IsFakePicker = false;
				}
			}
		}

		private async void CloseWithPendingChangesCheck()
		{
			// No confirmation is asked while a cancel-changes run is in progress, or when coming
			// from the new-user phone page.
			if (CancelChangeService.Instance.IsExecutingCancelChanges || FromPage == ChangePage.ComingFromNewUserPhoneNumberPage)
			{
				await NavigationService.PopModalAsync(true);
				return;
			}

			if (CustomerDetailsResponse == null)
			{
				await NavigationService.PopModalAsync(true);
				return;
			}
			// A change is pending only when the entry differs from the stored phone both with
			// spaces removed and with spaces and dashes removed. For example, "555-123 4567"
			// becomes "555-1234567" and then "5551234567", which matches a stored "5551234567", so
			// no prompt is shown.
			if (
				!string.IsNullOrEmpty(PhoneEntryValue) &&
				PhoneEntryValue.Replace(" ", "").Trim() != CustomerDetailsResponse.PrimaryPhone &&
				PhoneEntryValue.Replace(" ", "").Trim().Replace("-", "").Trim() != CustomerDetailsResponse.PrimaryPhone
			)
			{
				await IndividualAppAlert.Instance.OpenAlert(AppResourceAlerts.OnGoingChange_Message_Alert, AppResourceAlerts.OnGoingChange_Message_Title,
					timeout: 0,
					affirmativeButtonText: AppResourceAlerts.General_Yes.ToUpper(),
					affirmativeTapAction: async () =>
					{
						// Choosing Yes restores the stored phone and clears the selection. The
						// modal is popped here only when no cancel-changes run is in progress;
						// choosing No leaves the modal open.
						CancelChangeService.Instance.IsCancelChanges = true;
						PhoneEntryValue = CustomerDetailsResponse?.PrimaryPhone;
						SelectedItem = default;

						if (!CancelChangeService.Instance.IsExecutingCancelChanges)
							await NavigationService.PopModalAsync(true);
					},
					negativeButtonText: AppResourceAlerts.General_No.ToUpper(), negativeTapAction: () => { });
				return;
			}

			await NavigationService.PopModalAsync(true);
		}
    }
}
