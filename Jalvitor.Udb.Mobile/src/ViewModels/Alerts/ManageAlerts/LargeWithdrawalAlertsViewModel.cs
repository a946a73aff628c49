/*
 * Backs the large-withdrawal alert form on the manage-alerts base, with the same flow as the
 * large-deposit page. Initialize sets the title, a zero display amount and the alert type, and the
 * base's loading runs on a background task. Typed threshold text is checked by a private validator
 * that sets IsValidateError and can only turn Save off. OnAccountSelectionEnableSave turns Save on
 * only for a positive amount in WithdrawalAmountExceeds with at least one selected account.
 * Navigation to the modal page passes the stored threshold, or 1000 when that threshold is zero.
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
    public sealed class LargeWithdrawalAlertsViewModel : ManageAlertsBaseViewModel
    {
        public LargeWithdrawalAlertsViewModel(IDialogService dialogService, IToastService toastService, INavigationService navigationService, IResourceManager resourceManager, ILoadingService loadingService, IPreferencesService preferencesService, IUdbDeliveryMethodService deliveryMethodService, IAccountsQueryService accountsQueryService)
            : base(dialogService, toastService, navigationService, resourceManager, loadingService, preferencesService, deliveryMethodService, accountsQueryService)
        {
        }

        /// <summary>
        /// Read only by OnAccountSelectionEnableSave; the view must keep it in step with the text
        /// given to ThresholdTextChanged.
        /// </summary>
        public string WithdrawalAmountExceeds { set; private get; }

        public override void Initialize()
        {
            TitleDisplayAmount = 0.00m;
            Title = "Large Withdrawal";
            AlertId = AlertType.LargeWithdrawal;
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
            // Runs the base's update command with a null parameter, and only when its CanExecute
            // allows it.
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
                // Checks the text against the pattern first so decimal.TryParse only sees numeric
                // text.
                if (WithdrawalAmountExceeds.MatchesDoubleRegex())
                {
                    // For example, "75" parses to 75 and enables Save, while text that parses to 0
                    // leaves Save off.
                    if (decimal.TryParse(WithdrawalAmountExceeds, out var amount) && amount > 0)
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
            // A stored threshold of 0 is sent as 1000; for example, 500 is sent as 500m.
            _alertsNavigationDictionary.Add("thresholdAmount", Convert.ToDecimal(_alertThresholdValue == 0 ? 1000 : _alertThresholdValue));
            _ = NavigationService.NavigateToModalAsync<ManageAlertViewModel>(_alertToggleState, _alertsNavigationDictionary);
        }

        /// <summary>
        /// Valid input only clears the error flag; Save is turned on solely by
        /// OnAccountSelectionEnableSave.
        /// </summary>
        private void IsValidDepositExceedAmount(string newValue)
        {

            // Empty text counts as an error and turns Save off.
            if (string.IsNullOrEmpty(newValue))
            {
                IsValidateError = true;
                EnableSave(false);
            }
            else if (newValue.MatchesDoubleRegex())
            {
                // Text that matches the pattern but is outside the decimal range is treated as
                // invalid here.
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
