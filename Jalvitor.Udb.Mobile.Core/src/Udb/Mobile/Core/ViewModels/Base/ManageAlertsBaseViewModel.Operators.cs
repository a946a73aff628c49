using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Models;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    /// <summary>
    /// The set-up frame of the CD maturity and balance snapshot screens: the alert as they set it up
    /// (AlertModel), the accounts it can be for and those ticked (AccountOperator), their counts and
    /// titles, the save button's state, the frequency chosen, and the alert's sending: a new alert is
    /// sent on its confirmation, a change once confirmed, each through this screen's kind of the
    /// alerts service (SendUserAccountAlertAsync).
    /// </summary>
    public partial class ManageAlertsBaseViewModel
    {
        private bool _showIcon;
        private string _alertsSetupImage;
        private string _accountsTitle;
        private string _buttonCaption;
        private int _checkingAccounts;
        private int _savingsAccounts;
        private bool _saveButtonEnabled;

        /// <summary>The balance snapshot's condition when it is sent every day.</summary>
        public const string ApplicationDailyBalanceCondition = AlertsModelHelper.Daily;

        public AlertModel AlertAdvancedModel { get; set; }
        public bool IsNewAlert { get; set; } = true;
        public List<AccountOperator> AccountOperators { get; set; } = new List<AccountOperator>();
        public List<AccountOperator> SavedAccountOperators { get; set; } = new List<AccountOperator>();
        public int SelectedAccountForAlertId { get; set; }
        public int IdSelectedAccount { get; set; }
        public int? FrequencyMethod { get; set; }
        public bool? FrequencyOptionId { get; set; }

        public bool ShowIcon { get => _showIcon; set => SetProperty(ref _showIcon, value); }
        public string AlertsSetupImage { get => _alertsSetupImage; set => SetProperty(ref _alertsSetupImage, value); }
        public string AccountsTitle { get => _accountsTitle; set => SetProperty(ref _accountsTitle, value); }
        public string ButtonCaption { get => _buttonCaption; set => SetProperty(ref _buttonCaption, value); }
        public int CheckingAccounts { get => _checkingAccounts; set => SetProperty(ref _checkingAccounts, value); }
        public int SavingsAccounts { get => _savingsAccounts; set => SetProperty(ref _savingsAccounts, value); }
        public bool SaveButtonEnabled { get => _saveButtonEnabled; set => SetProperty(ref _saveButtonEnabled, value); }

        public ICommand AccountSelection { get; set; }
        public ICommand AccountCheckBoxCommand { get; set; }
        public ICommand NavigateToManageAlertCommand { get; set; }

        /// <summary>Save is on once the alert has an account ticked.</summary>
        protected bool SaveBtnState() => AlertAdvancedModel != null && SavedAccountOperators.Any(account => account.AccountIsChecked);

        /// <summary>A failure of the set-up: its message is shown and the screen is no longer busy.</summary>
        protected Task OnException(Exception exception)
        {
            IsBusy = false;
            return _toastService.ShowToast(exception.Message);
        }

        /// <summary>The accounts' selection opens with the accounts ticked.</summary>
        protected void AccountSelectionAction()
            => _ = _navigationService.NavigateToAsync<AlertsSelectAccountsViewModel>(new Jalvitor.Udb.Mobile.Services.NavigationParams(SavedAccountOperators.Where(account => account.AccountIsChecked).ToList()));

        /// <summary>The account chosen (SelectedAccountForAlertId) is ticked or unticked, and the counts follow.</summary>
        protected void AccountCheckBoxCommandAction()
        {
            var accountOperator = AccountOperators.Find(account => account.IndividualAccountId == SelectedAccountForAlertId);
            if (accountOperator == null)
                return;
            accountOperator.AccountIsChecked = !accountOperator.AccountIsChecked;
            SavedAccountOperators.RemoveAll(account => account.IndividualAccountId == SelectedAccountForAlertId);
            if (accountOperator.AccountIsChecked)
                SavedAccountOperators.Add(CreateAccountOperator(SelectedAccountForAlertId, true, (SavedAccountOperators.LastOrDefault()?.Id ?? -1) + 1));
            CheckingAccounts = AccountOperators.Count(account => account.AccountIsChecked && account.CheckingAccount == true);
            SavingsAccounts = AccountOperators.Count(account => account.AccountIsChecked && account.SavingsAccount == true);
            AccountsTitle = $"{JalvitorResources.AccountsTitle} ({SavedAccountOperators.Count(account => account.AccountIsChecked)})";
            OnAccountSelectionEnableSave();
        }

        /// <summary>Back to the alerts' list.</summary>
        protected void NavigateToManageAlertCommandAction() => _ = _navigationService.GoBack();

        /// <summary>A ticked (or unticked) account of the accounts the alert can be for, at its place in the saved ones.</summary>
        protected AccountOperator CreateAccountOperator(int individualAccountId, bool isChecked, int index)
        {
            var account = AccountOperators.Find(a => a.IndividualAccountId == individualAccountId);
            return new AccountOperator
            {
                Id = index,
                IndividualAccountId = individualAccountId,
                AccountNumber = account?.AccountNumber,
                CheckingAccount = account?.CheckingAccount,
                SavingsAccount = account?.SavingsAccount,
                AccountIsChecked = isChecked
            };
        }

        /// <summary>The alert's message: its kind and condition.</summary>
        protected string CreateMessage() => CreateSubject(AlertAdvancedModel?.AlertType ?? AlertKind, AlertAdvancedModel?.SpecifiedCondition?.Condition);

        protected string CreateSubject(string alertType, string alertCondition) => $"{alertType} {alertCondition}".Trim();

        /// <summary>A change of the alert: an existing alert's change is confirmed before it is sent.</summary>
        protected AlertChange GetUpdateModel() => new AlertChange { Alert = AlertAdvancedModel, UpdateVerification = AlertAdvancedModel != null };

        /// <summary>The change confirmed: the alert goes to the update call of this screen's kind.</summary>
        protected void ShowActivationCodeSheet(AlertProcess process)
        {
            Jalvitor.Udb.Mobile.Models.Borrow.ApplicationData.CurrentAlertProcess = process;
            if (process?.Metadata is AlertChange update && update.Alert != null)
                _ = SendUserAccountAlertAsync(ToAlert(update.Alert), false);
        }

        /// <summary>The new alert confirmed: it goes to the add call of this screen's kind.</summary>
        protected void ShowAddAlertConfirmationSheet(AlertModel alert) => _ = SendUserAccountAlertAsync(ToAlert(alert), true);

        /// <summary>The ways the alert is received, to choose one from.</summary>
        protected async Task ShowSelectFrequencySheetAsync(object parameter)
        {
            var methods = AlertsModelHelper.GetFrequencyList().Where(option => option.IsMethod).ToList();
            var choice = await ViewModelLocator.Resolve<IAlertService>().DisplayActionSheet(null, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Cancel, null, methods.Select(option => option.DisplayFrequency).ToArray());
            var chosen = methods.FirstOrDefault(option => option.DisplayFrequency == choice);
            if (chosen != null)
                FrequencyMethod = chosen.Id;
        }

        /// <summary>The alert as the alerts service takes it: its account (the first ticked) and its value (the days of its condition, else its frequency).</summary>
        private Alert ToAlert(AlertModel alert)
        {
            var days = JsonHelper.FromJson<MaturityConditionDays>(alert.SpecifiedCondition?.Condition)?.Days;
            return new Alert
            {
                Id = Alert?.Id,
                Type = AlertKind,
                Account = alert.AccountOperator?.FirstOrDefault(account => account.AccountIsChecked)?.AccountNumber ?? SelectedAccount?.AccountNumber,
                Parameters = new List<AlertParameter> { new AlertParameter { Name = days.HasValue ? nameof(MaturityConditionDays.Days) : nameof(AlertSpecifiedCondition.Frequency), Value = days?.ToString() ?? alert.SpecifiedCondition?.Frequency } }
            };
        }
    }
}
