/*
 * Sets up an alert screen and sends its alert to the alerts service. A single set-up task fills
 * the delivery switches at once and the checking and savings accounts once they load.
 * SendUserAccountAlertAsync builds the request for the screen's kind from the alert's first
 * parameter, the alert's account or the chosen one, and the switches as they stand at send time.
 * On success it closes the modal, returns to the previous page with the account, and shows a
 * toast; on failure it only shows the error. RemoveUserAccountAlertAsync deletes the alert being
 * changed and reports the outcome as a JSend-style reply.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Alerts;
using Jalvitor.Integration.Core.DTOs;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Alerts;
using AlertNotificationType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts.AlertsNotificationTypes;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    /// <summary>
    /// The alert a set-up screen manages, and its sending: each kind's screen fills the alert's
    /// parameters, and the alert goes to the alerts service's add or update call of that kind
    /// (the kind is the screen's name: LowBalanceAlertsViewModel sets up LowBalance alerts).
    /// </summary>
    public partial class ManageAlertsBaseViewModel
    {
        /// <summary>
        /// Once set, an existing alert counts as having a changed threshold in
        /// MinimumBalanceChanged; a new alert always does.
        /// </summary>
        private bool _thresholdChanged;
        /// <summary>
        /// Guards _setUp so that concurrent callers of InitializeManageAlertViewModel cannot each
        /// start a set-up.
        /// </summary>
        private readonly object _setUpLock = new object();
        /// <summary>
        /// The one set-up task; it stays null until the first call and is then shared by every
        /// later caller.
        /// </summary>
        private Task _setUp;
        /// <summary>
        /// Built on first read and reused after that, so bindings always get the same command
        /// instance.
        /// </summary>
        private ICommand _saveAlertPreferencesChangedCommand;

        /// <summary>
        /// The alert being changed; null while a new one is set up.
        /// </summary>
        public Alert Alert { get; set; }

        /// <summary>
        /// An alert is set up for an account: it can be changed once one is chosen.
        /// </summary>
        public bool CanModify => SelectedAccount != null;

        /// <summary>
        /// A new alert's threshold is new; an existing one's once it is typed over.
        /// </summary>
        public bool MinimumBalanceChanged => Alert == null || _thresholdChanged;

        /// <summary>
        /// True when the text is not a currency amount in the current culture or is below zero.
        /// Under en-US, "$1,200.50" gives 1200.50 and is valid, "0" is valid, "-3" is invalid, and
        /// "abc" is invalid.
        /// </summary>
        public bool IsEntryValueNotValid(string value) =>
            !decimal.TryParse(value, NumberStyles.Currency, CultureInfo.CurrentCulture, out var amount) || amount < 0;

        /// <summary>
        /// Save is enabled exactly when an account has been chosen, because CanModify only tests
        /// SelectedAccount.
        /// </summary>
        public void EnableSaveButton() => SaveEnable = CanModify;

        /// <summary>
        /// The kind comes from the runtime class name. LowBalanceAlertsViewModel gives "LowBalance"
        /// and CDMaturityAlertsPageViewModel gives "CDMaturity"; these strings must match the case
        /// labels in SendUserAccountAlertAsync.
        /// </summary>
        public string AlertKind => GetType().Name.Replace("AlertsPageViewModel", string.Empty).Replace("AlertsViewModel", string.Empty);

        /// <summary>
        /// Fire-and-forget: the caller returns before the add call finishes, and the outcome shows
        /// only through navigation and the toast.
        /// </summary>
        public async void InitializeUserAccountAlert(Alert alert) => await SendUserAccountAlertAsync(alert, true);

        /// <summary>
        /// Same as the add wrapper, but it takes the update branches of the switch.
        /// </summary>
        public async void UpdateUserAccountAlert(Alert alert) => await SendUserAccountAlertAsync(alert, false);

        /// <summary>
        /// Sends the alert to the add (or update) call of this screen's kind, with the chosen
        /// account and the delivery the notification switches give; a sent alert goes back to the
        /// manage list, handed the alert (it reads its alerts again), and is reported as added (or
        /// updated), a failure with its message.
        /// </summary>
        public async Task SendUserAccountAlertAsync(Alert alert, bool adding)
        {
            // Resolved outside the try block, so a failure here is not turned into a toast.
            var service = ViewModelLocator.Resolve<IUdbAlertsService>();
            // The alert's first parameter value, or null when there is no alert or no parameters.
            // Depending on the kind, this one string is sent as Threshold, DueDays, MaturityDays
            // or Frequency.
            string threshold = alert?.Parameters?.FirstOrDefault()?.Value;
            // The passed alert's account wins over the account chosen on the screen.
            string account = alert?.Account ?? SelectedAccount?.AccountNumber;
            // Prefers the passed alert's id, then the screen's Alert. If neither parses, alertId
            // stays Guid.Empty, which is what an add leaves in it.
            Guid.TryParse(alert?.Id ?? Alert?.Id, out var alertId);
            // Each flag is true only if a switch of that type exists and is enabled (see
            // IsNotificationOn).
            bool push = IsNotificationOn(AlertNotificationType.Push), email = IsNotificationOn(AlertNotificationType.Email), text = IsNotificationOn(AlertNotificationType.Sms);
            try
            {
                // For each kind, the case guarded by "when adding" comes before its plain label,
                // so adds reach the add call and everything else falls to the update call.
                switch (AlertKind)
                {
                    case "LowBalance" when adding:
                        await service.AddLowBalanceAlert(new AddLowBalanceAlertRequest { AlertType = AlertKind, AccountNumber = account, Threshold = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "LowBalance":
                        await service.UpdateLowBalanceAlert(new UpdateLowBalanceAlertRequest { AlertId = alertId, AlertType = AlertKind, AccountNumber = account, Threshold = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "LoanPaymentDue" when adding:
                        await service.AddLoanPaymentDueAlert(new AddLoanPaymentDueAlertRequest { AlertType = AlertKind, AccountNumber = account, DueDays = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "LoanPaymentDue":
                        await service.UpdateLoanPaymentDueAlert(new UpdateLoanPaymentDueAlertRequest { AlertId = alertId, AlertType = AlertKind, AccountNumber = account, DueDays = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "LoanPaymentOverdue" when adding:
                        // Overdue-payment rules carry no threshold; only the account, the type and
                        // the delivery flags are sent.
                        await service.AddLoanPaymentOverDueAlert(new CreateRule { AlertType = AlertKind, AccountNumber = account, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "LoanPaymentOverdue":
                        await service.UpdateLoanPaymentOverDueAlert(new UpdateRule { AlertId = alertId, AlertType = AlertKind, AccountNumber = account, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "LargeDeposit" when adding:
                        await service.AddLargeDepositAlert(new AddLargeDepositAlertRequest { AlertType = AlertKind, AccountNumber = account, Threshold = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "LargeDeposit":
                        await service.UpdateLargeDepositAlert(new UpdateLargeDepositAlertRequest { AlertId = alertId, AlertType = AlertKind, AccountNumber = account, Threshold = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "HighBalance" when adding:
                        await service.AddHighBalanceAlert(new AddHighBalanceAlertRequest { AlertType = AlertKind, AccountNumber = account, Threshold = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "HighBalance":
                        await service.UpdateHighBalanceAlert(new UpdateHighBalanceAlertRequest { AlertId = alertId, AlertType = AlertKind, AccountNumber = account, Threshold = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "LargeWithdrawal" when adding:
                        await service.AddLargeWithdrawalAlert(new AddLargeWithdrawalAlertRequest { AlertType = AlertKind, AccountNumber = account, Threshold = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "LargeWithdrawal":
                        await service.UpdateLargeWithdrawalAlert(new UpdateLargeWithdrawalAlertRequest { AlertId = alertId, AlertType = AlertKind, AccountNumber = account, Threshold = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "CheckCleared" when adding:
                        await service.AddCheckClearedAlert(new AddCheckClearedAlertRequest { AlertType = AlertKind, AccountNumber = account, Threshold = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "CheckCleared":
                        await service.UpdateCheckClearedAlert(new UpdateCheckClearedAlertRequest { AlertId = alertId, AlertType = AlertKind, AccountNumber = account, Threshold = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "CreditScoreChange" when adding:
                        // Credit-score rules are not tied to an account: neither AccountNumber nor
                        // AlertType is sent, only the delivery flags (and the id on update).
                        await service.CreateCreditScoreChangeAlert(new UdbCreateRuleBase { PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "CreditScoreChange":
                        await service.UpdateCreditScoreChangeAlert(new UdbUpdateRuleBase { AlertId = alertId, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "CDMaturity" when adding:
                        await service.AddCDMaturityAlert(new AddCDMaturityAlertRequest { AlertType = AlertKind, AccountNumber = account, MaturityDays = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "CDMaturity":
                        await service.UpdateCDMaturityAlert(new UpdateCDMaturityAlertRequest { AlertId = alertId, AlertType = AlertKind, AccountNumber = account, MaturityDays = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "BalanceSnapshot" when adding:
                        await service.AddAccountBalanceSnapShotAlert(new AddBalanceSnapshotAlertRequest { AlertType = AlertKind, AccountNumber = account, Frequency = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "BalanceSnapshot":
                        await service.UpdateAccountBalanceSnapShotAlert(new UpdateBalanceSnapshotAlertRequest { AlertId = alertId, AlertType = AlertKind, AccountNumber = account, Frequency = threshold, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    case "StatementsTaxForms" when adding:
                        await service.AddStatementAlert(new CreateRule { AlertType = AlertKind, AccountNumber = account, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                    // Reached by StatementsTaxForms updates and also by any kind not listed above,
                    // whether adding or updating.
                    default:
                        await service.UpdateStatementAlert(new UpdateRule { AlertId = alertId, AlertType = AlertKind, AccountNumber = account, PushNotification = push, SendConfirmationEmail = email, SendConfirmationText = text }, CancellationToken.None);
                        break;
                }
                // The modal is closed first; the previous page then receives the account as JSON
                // encoded to Base64 under the Alert key.
                await _navigationService.PopModalAsyncWithCheck();
                await _navigationService.GoBackAsync(new Dictionary<string, string> { [NavigationProperties.Alert] = Newtonsoft.Json.JsonConvert.SerializeObject(new AlertScheduledModel { AccountNumber = account }).ToBase64String() });
                // The toast comes only after both navigations succeed; adding picks the add
                // message, otherwise the update message.
                await _toastService.ShowToast(adding ? AddSuccessNavigation : UpdateSuccessNavigation);
            }
            catch (Exception exception)
            {
                // On any failure in the service call or the navigation, the screen stays open and
                // shows the exception's message.
                await _toastService.ShowToast(exception.Message);
            }
        }

        /// <summary>
        /// Removes the alert being changed; the reply says whether it was removed.
        /// </summary>
        private async Task<JSendReply<string>> RemoveUserAccountAlertAsync()
        {
            // Failures become an error reply instead of an exception, so the caller decides what
            // to show.
            try
            {
                // With no Alert or no id, Guid.Parse gets an empty string and throws
                // FormatException, which is returned as an error reply. A non-GUID id fails the
                // same way.
                await ViewModelLocator.Resolve<IUdbAlertsService>().RemoveAlert(Guid.Parse(Alert?.Id ?? string.Empty));
                // Lowercase "success" and "error" are the status values the reply carries.
                return new JSendReply<string> { status = "success" };
            }
            catch (Exception exception)
            {
                // The exception's message travels in the reply so the caller can show it.
                return new JSendReply<string> { status = "error", message = exception.Message };
            }
        }

        /// <summary>
        /// Runs when a notification option of the screen is switched.
        /// </summary>
        public ICommand SaveAlertPreferencesChangedCommand => _saveAlertPreferencesChangedCommand ??= new Command<AlertsNotificationTypesModel>(NotificationToggledAction);

        /// <summary>
        /// The screen's delivery options (push, e-mail, text) and the customer's checking and
        /// savings accounts to set the alert up for, the first one chosen.
        /// </summary>
        private void InitializeAlertSetUp() => _ = InitializeManageAlertViewModel();

        /// <summary>
        /// The set-up of the screen, made once (the options at once, the accounts as they load);
        /// a screen opened with its arguments shows once its accounts have loaded.
        /// </summary>
        public Task InitializeManageAlertViewModel()
        {
            // Both InitializeAsync and InitializeAlertSetUp go through here, so the switches and
            // accounts are built only once whichever runs first. Later callers await the same
            // task, even after it has completed.
            lock (_setUpLock)
                return _setUp ??= SetUpAsync();
        }

        /// <summary>
        /// Page initialization reuses the shared set-up task instead of starting its own.
        /// </summary>
        public override Task InitializeAsync() => InitializeManageAlertViewModel();

        /// <summary>
        /// Runs once, through InitializeManageAlertViewModel only.
        /// </summary>
        private async Task SetUpAsync()
        {
            // Leaves a collection that was set earlier alone. Only the Sms option gets a
            // description text (AppResources.AlertSMS).
            AlertsCollection ??= new ObservableCollection<AlertsNotificationTypesModel>
            {
                new AlertsNotificationTypesModel(AlertNotificationType.Push, null, null, nameof(AlertNotificationType.Push)),
                new AlertsNotificationTypesModel(AlertNotificationType.Email, null, null, nameof(AlertNotificationType.Email)),
                new AlertsNotificationTypesModel(AlertNotificationType.Sms, null, AppResources.AlertSMS, nameof(AlertNotificationType.Sms))
            };
            // Gives bindings an empty list to show while the accounts load.
            AlertsAccounts ??= new List<AlertsAccountsModel>();
            // Awaited so the shared set-up task completes only after the accounts have loaded.
            await LoadAlertsAccountsAsync();
        }

        private async Task LoadAlertsAccountsAsync()
        {
            // The call awaited here runs inside the set-up task, so an exception from it faults
            // that task for every caller.
            var accounts = await _accountsQueryService.GetAccountAsync();
            // A null answer leaves AlertsAccounts as it was, which is empty on first set-up, and
            // leaves SelectedAccount unchanged.
            if (accounts == null)
                return;
            // Checking accounts come first, then savings; a missing list counts as empty, and only
            // the first row is marked selected. With 2 checking and 1 savings account there are 3
            // rows, and the first checking row is selected.
            AlertsAccounts = (accounts.CheckingAccounts ?? new List<BankAccount>()).Concat(accounts.SavingAccounts ?? new List<BankAccount>())
                .Select((account, index) => new AlertsAccountsModel { Account = account, IsSelected = index == 0 }).ToList();
            // Keeps an account chosen earlier; otherwise takes the first row's account, or null
            // when there are no accounts.
            SelectedAccount ??= AlertsAccounts.FirstOrDefault()?.Account;
        }

        /// <summary>
        /// False when the switches have not been built yet, so a send before set-up goes out with
        /// every delivery flag off.
        /// </summary>
        private bool IsNotificationOn(AlertNotificationType type) =>
            AlertsCollection?.Any(f => f.NotificationType == type && f.IsEnabled) ?? false;
    }
}
