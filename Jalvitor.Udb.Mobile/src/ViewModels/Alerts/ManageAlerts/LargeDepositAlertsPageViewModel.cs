/*
 * Backs the large-deposit alert form on the manage-alerts base. Initialize sets the title, a zero
 * display amount and the alert type, and the base's loading runs on a background task. Threshold
 * text goes to IsValidDepositExceedAmount, which sets IsValidateError and can only turn Save off.
 * Turning Save on happens in OnAccountSelectionEnableSave, which checks DepositAmountExceeds again
 * with the same pattern and positive-decimal test and also needs at least one selected account.
 * NavigateToSMSActivationViewModel passes the stored threshold to the modal page, or 1000 when
 * that threshold is zero.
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
    public sealed class LargeDepositAlertsPageViewModel : ManageAlertsBaseViewModel
    {
        public LargeDepositAlertsPageViewModel(IDialogService dialogService, IToastService toastService, INavigationService navigationService, IResourceManager resourceManager, ILoadingService loadingService, IPreferencesService preferencesService, IUdbDeliveryMethodService deliveryMethodService, IAccountsQueryService accountsQueryService)
            : base(dialogService, toastService, navigationService, resourceManager, loadingService, preferencesService, deliveryMethodService, accountsQueryService)
        {
        }

        /// <summary>
        /// Read only by OnAccountSelectionEnableSave; the view must keep it in step with the text
        /// given to ThresholdTextChanged.
        /// </summary>
        public string DepositAmountExceeds { set; private get; }

        public override void Initialize()
        {
            TitleDisplayAmount = 0.00m;
            Title = "Large Deposit";
            AlertId = AlertType.LargeDeposit;
        }

        public override void OnInitialize(params object[] args)
        {
            // The task is discarded, so OnInitialize returns before the base loading ends.
            Task.Run(async () =>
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
        public override void ThresholdTextChanged(string newValue)
        {
            IsValidDepositExceedAmount(newValue);
        }

        public override void OnAccountSelectionEnableSave()
        {
            CheckSelectedAccountStatus();
            // Without selected accounts, Save stays off whatever amount is entered.
            if (SelectedAccounts == null || SelectedAccounts.AlertAccounts.Count < 1)
            {
                EnableSave(false);
            }
            else
            {
                // The pattern is checked before decimal.TryParse so text that is no number never
                // reaches it.
                if (DepositAmountExceeds.MatchesDoubleRegex())
                {
                    // For example, "250.50" parses to 250.50 and enables Save, while text that
                    // parses to 0 leaves Save off.
                    if (decimal.TryParse(DepositAmountExceeds, out var amount) && amount > 0)
                        EnableSave();
                    else
                        EnableSave(false);
                }
                else
                {
                    EnableSave(false);
                }

            }
        }

        public override void NavigateToSMSActivationViewModel(bool saveButtonState)
        {
            CheckSelectedAccountStatus();
            AddValuesToDictionaryToNavigate();
            _alertsNavigationDictionary.Add("saveButtonState", saveButtonState);
            // A stored threshold of 0 is sent as 1000; for example, 250 is sent as 250m.
            _alertsNavigationDictionary.Add("thresholdAmount", Convert.ToDecimal(_alertThresholdValue == 0 ? 1000 : _alertThresholdValue));
            _ = NavigationService.NavigateToModalAsync<ManageAlertViewModel>(_alertToggleState, _alertsNavigationDictionary);
        }

        /// <summary>
        /// Valid input only clears the error flag; Save is turned on solely by
        /// OnAccountSelectionEnableSave.
        /// </summary>
        public void IsValidDepositExceedAmount(string newValue)
        {

            // Unlike the check-number page, empty text counts as an error here.
            if (string.IsNullOrEmpty(newValue))
            {
                IsValidateError = true;
                EnableSave(false);
            }
            else if (newValue.MatchesDoubleRegex())
            {
                // A matching string that is too large for decimal is treated as invalid here.
                if (decimal.TryParse(newValue, out var amount) && amount > 0)
                {
                    IsValidateError = false;
                }
                else
                {
                    IsValidateError = true;
                    EnableSave(false);
                }
            }
            else
            {
                // Text that fails the pattern is an error and turns Save off.
                IsValidateError = true;
                EnableSave(false);
            }
        }
    }
}
