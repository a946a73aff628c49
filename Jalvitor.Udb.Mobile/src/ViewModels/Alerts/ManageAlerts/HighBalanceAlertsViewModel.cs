/*
 * Backs the high balance alert screen. It sets the title and alert type, then starts the shared
 * base setup on a worker thread. Threshold text is checked against a numeric pattern, which sets
 * the error and valid flags and then calls ValidatAlert. Account selection alone decides save.
 * Navigation hands the SMS activation modal the base's dictionary plus the save state and
 * threshold.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Mobile.Utilities;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using ManageAlertViewModel = Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.SMSActivationViewModel;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
    /// <summary>
    /// High balance alert; save depends only on account selection, not on the amount text.
    /// </summary>
    public sealed class HighBalanceAlertsViewModel : ManageAlertsBaseViewModel
    {
        public HighBalanceAlertsViewModel(IDialogService dialogService, IToastService toastService, INavigationService navigationService, IResourceManager resourceManager, ILoadingService loadingService, IPreferencesService preferencesService, IUdbDeliveryMethodService deliveryMethodService, IAccountsQueryService accountsQueryService)
            : base(dialogService, toastService, navigationService, resourceManager, loadingService, preferencesService, deliveryMethodService, accountsQueryService)
        {
        }

        public string MinimumBalance { set; private get; }

        public bool IsValidBalance { set; private get; }

        public override void Initialize()
        {
            Title = "High Balance";
            AlertId = AlertType.HighBalance;
            TitleDisplayAmount = 0.00m;
        }

        /// <summary>
        /// The arguments are ignored and the setup task is not awaited, so this returns before the
        /// base setup finishes, and an exception inside stays in the discarded task.
        /// </summary>
        public override void OnInitialize(params object[] args)
        {
            Task.Run(async() =>
            {
                await InitializeManageAlertViewModel();
            });
        }

        public override void UpdateAlert()
        {
            if (UpdateAlertCommand.CanExecute(null))
                UpdateAlertCommand.Execute(null);
        }

        public override void AddAlert()
        {
            if (AddAlertCommand.CanExecute(null))
                AddAlertCommand.Execute(null);
        }
        /// <summary>
        /// Each edit of the threshold field reaches the pattern check through this override.
        /// </summary>
        public override void ThresholdTextChanged(string newValue)
        {
            IsMinimumBalanceValid(newValue);
        }

        public override void OnAccountSelectionEnableSave()
        {
            CheckSelectedAccountStatus();
            // A null selection short-circuits before AlertAccounts is read, and an empty list also
            // turns save off.
            if ((SelectedAccounts == null || SelectedAccounts.AlertAccounts.Count < 1))
            {
                EnableSave(false);
            }
            else
            {
                // The amount's validity is not checked here; IsMinimumBalanceValid reports it
                // through ValidatAlert instead.
                EnableSave();
            }
        }

        public override void NavigateToSMSActivationViewModel(bool saveButtonState)
        {
            CheckSelectedAccountStatus();
            AddValuesToDictionaryToNavigate();
            // Dictionary.Add throws on a duplicate key, so this relies on
            // AddValuesToDictionaryToNavigate leaving these two keys absent.
            _alertsNavigationDictionary.Add("saveButtonState", saveButtonState);
            // An unset threshold of zero is sent as the default 1000, so 0 becomes 1000.00 and
            // 2500 stays 2500.
            _alertsNavigationDictionary.Add("thresholdAmount", Convert.ToDecimal(_alertThresholdValue == 0 ? 1000 : _alertThresholdValue));
            // The alert counts as on when its toggle is on or it is not dismissed; the navigation
            // task is discarded.
            _ = NavigationService.NavigateToModalAsync<ManageAlertViewModel>(_alertToggleState || !IsDismissed, _alertsNavigationDictionary);
        }

        public void IsMinimumBalanceValid(string value)
        {
            // Null or empty text goes to MatchesDoubleRegex as well, with no separate check for
            // either.
            if (value.MatchesDoubleRegex())
            {
                // The flags are set before ValidatAlert in both branches, so it always sees the
                // updated IsValidBalance.
                IsValidateError = false;
                IsValidBalance = true;
                ValidatAlert();
            }
            else
            {
                IsValidateError = true;
                IsValidBalance = false;
                ValidatAlert();
            }
        }
    }
}
