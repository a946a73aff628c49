/*
 * Drives the credit-score-change alert page in either add mode or edit mode. OnInitialize takes
 * the mode flag and the selected alert from its arguments. In edit mode, OnAppearing rebuilds
 * SelectedAccounts as a single LOAN entry holding that alert. DeleteOrSaveCommand calls the base's
 * update command or its add command, depending on the mode. When the page is reached by
 * navigation, it starts in edit mode with a placeholder alert, then restores the saved alert's id
 * and delivery switches from the scheduled alerts.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Utilities;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using ManageAlertViewModel = Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.SMSActivationViewModel;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
	public sealed class CreditScoreChangeAlertsViewModel : ManageAlertsBaseViewModel
	{
        public CreditScoreChangeAlertsViewModel(IDialogService dialogService, IToastService toastService, INavigationService navigationService, IResourceManager resourceManager, ILoadingService loadingService, IPreferencesService preferencesService, IUdbDeliveryMethodService deliveryMethodService, IAccountsQueryService accountsQueryService)
            : base(dialogService, toastService, navigationService, resourceManager, loadingService, preferencesService, deliveryMethodService, accountsQueryService)
        {
        }

		/// <summary>
		/// Bound to the page's single action button; it runs the update path in edit mode and the
		/// add path otherwise.
		/// </summary>
		public ICommand DeleteOrSaveCommand { set; get; }

		/// <summary>
		/// Set to "Save" in add mode only; edit mode leaves it unchanged here.
		/// </summary>
		public string SaveOrDeleteButtonTitle { set; private get; }

		/// <summary>
		/// Chooses the branch in OnAppearing, DeleteOrSaveAlertAction and
		/// NavigateToSMSActivationViewModel.
		/// </summary>
		public bool IsEditAlert { set; private get; }
		public string DeleteTextCompare { set; private get; }
		/// <summary>
		/// Does not call the base InitializeCommands; it sets only these three commands.
		/// </summary>
		public override void InitializeCommands()
		{
			QuicklinkCommand = new Command(() => IsQuicklinkVisible = !IsQuicklinkVisible);
			DeleteOrSaveCommand = new Command(() => DeleteOrSaveAlertAction());
			SwitchOnOffCommand = new Command((object isToggle) => ToggledAsyncCommand((bool)isToggle));
		}

		public override void OnInitialize(params object[] args)
		{
			Title = "Credit Score Changed";
			AlertId = AlertType.CreditScoreChanged;
			// Needs a bool at index 0 and an AlertResponse at index 1; fewer arguments throw
			// IndexOutOfRangeException, and other types throw InvalidCastException.
			IsEditAlert = (bool)args[0];
			_selectedAlert = (AlertResponse)args[1];
			Task.Run(async () =>
			{
				await InitializeManageAlertViewModel();
			});
		}

		/// <summary>
		/// Opened from the manage list's row (its accounts handed on): the customer's credit score
		/// alert is changed, its delivery switches as it was saved.
		/// </summary>
		public override void OnNavigating<TParam>(TParam parameter)
		{
			// The navigation parameter is ignored, and the base loading is started both by
			// OnInitialize's background task and by LoadSavedAlertAsync.
			OnInitialize(true, new AlertResponse { AlertType = AlertType.CreditScoreChanged });
			_ = LoadSavedAlertAsync();
		}

		private async Task LoadSavedAlertAsync()
		{
			// Takes the first scheduled alert of the credit-score type; if there is none, the
			// placeholder alert and its default switches stay.
			var saved = (await DependencyInjection.ViewModelLocator.Resolve<IUdbAlertsService>().GetScheduledAlerts(CancellationToken.None))
				.FirstOrDefault(alert => alert.UdbAlertType == Jalvitor.Udb.Models.Alerts.Enums.UdbAlertType.CreditScoreChanged);
			await InitializeManageAlertViewModel();
			if (saved == null)
				return;
			// Only the saved id is carried over, as a string.
			Alert = new Jalvitor.Udb.Models.Alert { Id = saved.AlertId.ToString() };
			// Push takes PushNotification, Email takes SendConfirmationEmail, and every other
			// option takes SendConfirmationText.
			foreach (var option in AlertsCollection)
				option.IsEnabled = option.Option == Core.Utilities.Enumerations.Alerts.AlertsNotificationTypes.Push ? saved.PushNotification
					: option.Option == Core.Utilities.Enumerations.Alerts.AlertsNotificationTypes.Email ? saved.SendConfirmationEmail : saved.SendConfirmationText;
		}

		public override void OnAppearing()
		{
			CheckSelectedAccountStatus();
			if (IsEditAlert)
			{
				SelectedAccounts = null;
				// Delete mode is on only when the handed-over alert's type is CreditScoreDelete.
				IsDeleteAlert = _selectedAlert.AlertType == AlertType.CreditScoreDelete;
				IsDismissed = _selectedAlert.Dismissed;
				// Cleared first so that showing the page again keeps the edited alert once.
				AlertAccounts.Clear();
				AlertAccounts.Add(_selectedAlert);
				LoadSelectedAlert();
				AccountDetailsVisibility = true;
				// The entry holds the AlertAccounts collection itself, so later changes to that
				// collection show through SelectedAccounts.
				var Data = new AlertAccountResult();
				Data.Type = "LOAN";
				Data.Status = "Enabled";
				Data.ThresholdRequired = false;
				Data.AlertAccounts = AlertAccounts;
				SelectedAccounts = Data;
				CreateAccountDetails();
            }
			else
			{
				SaveOrDeleteButtonTitle = "Save";
			}
		}

		private void DeleteOrSaveAlertAction()
		{
			if (IsEditAlert)
			{
				DeleteOrUpdateAlertAction();
			}
			else
			{
				AddCreditScoreChangeAlert();
			}
		}

		private void DeleteOrUpdateAlertAction()
		{
			if (UpdateAlertCommand.CanExecute(null))
				UpdateAlertCommand.Execute(null);
		}

		public override void NavigateToSMSActivationViewModel(bool saveButtonState)
		{
			AddValuesToDictionaryToNavigate();
			CheckSelectedAccountStatus();
			_alertsNavigationDictionary.Add("saveButtonState", saveButtonState);
			_alertsNavigationDictionary.Add("thresholdAmount", 0);
			// In edit mode, the modal flag is also true while the alert is not dismissed; in add
			// mode, only the toggle state counts.
			_ = NavigationService.NavigateToModalAsync<ManageAlertViewModel>(IsEditAlert ? _alertToggleState || !IsDismissed : _alertToggleState, _alertsNavigationDictionary);
        }

		public void AddCreditScoreChangeAlert()
		{
			if (AddAlertCommand.CanExecute(null))
				AddAlertCommand.Execute(null);
		}

	}
}
