/*
 * Backs the manage-alerts page. It fetches the user's accounts, then the scheduled alerts for the
 * first account number or, failing that, the first owner's SSN, and fills AlertItems with
 * localized titles, tags and scores. Initialize runs that chain alongside a fetch of the SMS and
 * email delivery settings, which are copied into preferences. AccountsResponse is shared state:
 * alert loading reads it to pick the lookup key and to match scores, so accounts must load first.
 * Taps and buttons navigate onward with the accounts or the tapped alert, and a navigation query
 * carrying an alert triggers a reload of alerts and delivery settings.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Alerts.Enums;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using CreditScoreAlertsPageViewModel = Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.CreditScoreChangeAlertsViewModel;
using DeliveryPreferencesPageViewModel = Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.EditDeliveryPreferencesViewModel;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// Implements IQueryAttributable so Shell navigation can hand query parameters to
    /// ApplyQueryAttributes.
    /// </summary>
    public sealed class ManageAlertsPageViewModel : Core.ViewModels.BaseViewModel, IQueryAttributable
    {

        private readonly INavigationService _navigationService;
        private ObservableCollection<AlertScheduledModel> _alertItems;
        private readonly ILayoutManager _layoutManager;
        private readonly IAlertApiHandler _alertsApiHandler;
        private readonly IManageAlertsHandler _manageAlertsHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILoadingService _loadingService;
        private readonly IPreferencesService _preferencesService;
        private readonly IResourceManager _resourceManager;
        private readonly IToastService _toastService;

        /// <summary>
        /// Set by LoadAccountsAsync and null until that call finishes; while it is null, the lookup
        /// key in LoadAlertsAsync is null and account score matching falls back to an empty list.
        /// </summary>
        private AllAccountResponse _accountsResponse;

        private AlertScheduledModel _selectedItem;
        private bool _isAddAlertButtonEnabled;
        private bool _editDeliveryPreferenceEnabled;
        private int _listClickCounter;
        private int _crossbuttonClickCounter;
        private ICreditScoreChangeAlertsHandler _creditScoreChangeAlertsHandler;
        public ICommand CloseCommand { set; get; }
        public Command<AlertScheduledModel> AlertTappedCommand { set; get; }
        public Command AddAlertCommand { set; get; }
        public ICommand EditDeliveryPreferencesCommand { set; get; }
        public ObservableCollection<AlertScheduledModel> AlertItems
        {
            get => _alertItems;
            set => SetValue(ref _alertItems, value);
        }

        public AllAccountResponse AccountsResponse
        {
            get => _accountsResponse;
            set => SetValue(ref _accountsResponse, value);
        }

        public bool IsAddAlertButtonEnabled
        {
            set => SetValue(ref _isAddAlertButtonEnabled, value);
        }

        public bool EditDeliveryPreferenceEnabled
        {
            set => SetValue(ref _editDeliveryPreferenceEnabled, value);
        }

        public int ListClickCounter
        {
            set => SetValue(ref _listClickCounter, value);
        }

        public int CrossbuttonClickCounter
        {
            set => SetValue(ref _crossbuttonClickCounter, value);
        }

        #region Constructor
        public ManageAlertsPageViewModel(
         INavigationService navigationService,
         ILayoutManager layoutManager,
         IAlertApiHandler alertsApiHandler,
         IManageAlertsHandler manageAlertsHandler,
         ICommandManager commandManager, ILocalStorageKeyHandler localStorageKeyHandler, ILoadingService loadingService,
         IPreferencesService preferencesService, ICreditScoreChangeAlertsHandler creditScoreChangeAlertsHandler, IResourceManager resourceManager,
         IToastService toastService)
        {
            _navigationService = navigationService;
            _layoutManager = layoutManager;
            _alertsApiHandler = alertsApiHandler;
            _manageAlertsHandler = manageAlertsHandler;
            _commandManager = commandManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _loadingService = loadingService;
            _preferencesService = preferencesService;
            _creditScoreChangeAlertsHandler = creditScoreChangeAlertsHandler;
            _resourceManager = resourceManager;
            _toastService = toastService;
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// The accounts-then-alerts chain and the delivery-settings fetch run at the same time;
        /// because the method is async void, callers cannot await its completion.
        /// </summary>
        public override async void Initialize()
        {
            await Task.WhenAll(
                LoadAlertsWithAccountApiAsync(),
                LoadDeliveryPreferencesAsync()
            );

        }

        public override void InitializeCommands()
        {
            AlertTappedCommand = _commandManager.Command<AlertScheduledModel>(AlertTappedAction);

            AddAlertCommand = _commandManager.CreateCommand(AddAlertAction);

            EditDeliveryPreferencesCommand = _commandManager.CreateCommand(EditDeliveryPreferencesAction);

            CloseCommand = new Command(() => _navigationService.PopAsync(true));
        }


        public override void OnAppearing()
        {
            // clear any badges that should have cleared when last in this page
            _manageAlertsHandler.ClearNotificationStates();

        }

        #endregion

        #region Command Actions

        private async void AddAlertAction()
        {
            // Hands the current AccountsResponse to the add-alert page; it is null if accounts
            // have not loaded yet.
            await _navigationService.NavigateDataAsync<Alerts.AddAlertsViewModel, AllAccountResponse>(AccountsResponse);
        }

        private async void EditDeliveryPreferencesAction()
        {
            await _navigationService.NavigateDataAsync<DeliveryPreferencesPageViewModel, AllAccountResponse>(AccountsResponse);
        }

        /// <summary>
        /// Writes under ALERTS_NOTIFICATION_VIA_EMAIL, which is a different key from the
        /// ENABLE_ALERT_VIA_EMAIL key that LoadDeliveryPreferencesAsync sets.
        /// </summary>
        private void SaveEmailAlertStatus(bool emailStatus)
        {
            _preferencesService.SetValue(PreferenceKeys.ALERTS_NOTIFICATION_VIA_EMAIL, emailStatus);
        }

        private void SaveSMSAlertStatus(bool smsStatus)
        {
            _preferencesService.SetValue(PreferenceKeys.ALERTS_NOTIFICATION_VIA_SMS, smsStatus);
        }

        #endregion

        #region Handle Actions

        private async void AlertTappedAction(AlertScheduledModel alert)
        {
            // Credit score change alerts open the credit score alerts page with the accounts.
            // Every other type opens the detail page, with the tapped alert passed as both alias
            // and data.
            if (alert.UdbAlertType == UdbAlertType.CreditScoreChanged)
            {
                await _navigationService.NavigateDataAsync<CreditScoreAlertsPageViewModel, AllAccountResponse>(AccountsResponse);
                return;
            }

            await _navigationService.NavigateAliasDataAsync<AlertDetailPageViewModel, AlertScheduledModel>(alert, alert);

        }

        #endregion        

        #region Private Methods

        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Only a query carrying an alert triggers a reload; the value is Base64-encoded JSON
            // of an AlertScheduledModel.
            if (query.TryGetValue(NavigationProperties.Alert, out var alertDataString))
            {
                var alertDataModel = alertDataString.FromBase64Json<AlertScheduledModel>();

                // A credit score change alert reloads in filter-only mode and skips the API fetch;
                // a null IsCreditScoreChangedAlert counts as false and does a full reload.
                var loadAlertTask = LoadAlertsAsync(alertDataModel.IsCreditScoreChangedAlert == true);
                var loadDeliveryPreferencesTask = LoadDeliveryPreferencesAsync();

                await Task.WhenAll(loadAlertTask, loadDeliveryPreferencesTask);

            }
        }

        /// <summary>
        /// Load the accounts and the alerts
        /// </summary>
        private async Task LoadAlertsWithAccountApiAsync(CancellationToken cancellationToken = default)
        {
            // Accounts are awaited before the alerts load starts, so LoadAlertsAsync reads the
            // AccountsResponse set by LoadAccountsAsync.
            var accountTask = LoadAccountsAsync(cancellationToken);
            await accountTask;
            var alertsTask = LoadAlertsAsync();

            // accountTask has already finished at this point, so this effectively waits for the
            // alerts load.
            await Task.WhenAll(accountTask, alertsTask);
        }

        private async Task<ObservableCollection<AlertScheduledModel>> LoadAlertsAsync(bool isCreditScoreReload = false, CancellationToken cancellationToken = default)
        {
            // Loading
            _loadingService.Show();
            // The finally block hides the loading indicator even when a request throws, so Show
            // and Hide stay paired.
            try
            {


            string resourceKeyPrefix = "ManageAlertsPage_AlertType_";
            // The lookup key is the first account's Number if it is non-empty, else the first
            // owner's Ssn, else null. For example, accounts "1001" and "2002" give "1001"; with no
            // accounts, or an empty first number, the key falls through to the owner.
            string accountNumberOrSSN = !string.IsNullOrEmpty(AccountsResponse?.Accounts?.FirstOrDefault()?.Number) ? AccountsResponse.Accounts.FirstOrDefault().Number : AccountsResponse?.Owners?.FirstOrDefault()?.Ssn;
            // Set to true, so the filter below applies: only alerts with no account number, or
            // whose number matches the lookup key, are kept.
            var displayAlertsWhoseAccountDoesntExitst = true; //Feature flag behavior
            Jalvitor.Udb.Models.CreditScores.UdbUserCheckResponse userCheckResponse;

            // On a credit score reload the fetch and transform are skipped, and only the existing
            // AlertItems are filtered and sorted.
            if (!isCreditScoreReload)
            {
                // Started before the user check is awaited, so the alerts request and the user
                // check run concurrently.
                var alertsByAccountResponseTask = _alertsApiHandler.GetAlertsInfoAsync(accountNumberOrSSN, cancellationToken);

                userCheckResponse = await _creditScoreChangeAlertsHandler.GetUdbUserCheckAsync(cancellationToken, loadingIndicator: false);

                await Task.WhenAll(alertsByAccountResponseTask);

                var apiResponses = new List<Jalvitor.Udb.Models.Alerts.AlertInfo>();
                // Results are copied only when IsValid accepts the list; otherwise the transform
                // receives an empty list.
                if (IsValid(alertsByAccountResponseTask.Result?.ToList()))
                {
                    apiResponses.AddRange(alertsByAccountResponseTask.Result);
                }

                var items = _manageAlertsHandler.TransformToAlertScheduledModels(apiResponses);
                // Items are ordered by account number for the collection assigned below.
                var orderedItems = items.OrderBy(x => x.AccountNumber);

                // orderedItems is a deferred query over the same objects, so fields set in this
                // loop appear in the collection built from it.
                foreach (var item in items)
                {
                    // The title key is the prefix plus the event type name; for example,
                    // CreditScoreChanged reads ManageAlertsPage_AlertType_CreditScoreChanged.
                    item.Title = _resourceManager.GetResourceValue($"{resourceKeyPrefix}{item.EventTypeModel.ToString()}");

                    (string, string) tags = _resourceManager.GetFormatAndSubstitueLocalizedTextFromResource(item);

                    item.FormattedTagW1 = tags.Item1;
                    item.FormattedTagW2 = tags.Item2;
                    item.Id = item.UdbAlertScheduledId;

                    // Archived (ARC) accounts are excluded from matching unless the user's
                    // ShowArchiveAccounts setting is on.
                    var accounts = (_accountsResponse?.Accounts ?? Enumerable.Empty<Account>()).Where(e => User.Data.ShowArchiveAccounts || e.Status != AccountStatusType.ARC);
                    // The three credit score event types take scores from the user check when it
                    // returned a response. Other alerts take Scores from the account with the same
                    // number, or an empty list if none matches.
                    if (userCheckResponse != null &&
                        (item.EventTypeModel == UdbAlertType.CreditScoreChanged
                        || item.EventTypeModel == UdbAlertType.CreditScoreGoalAchieved
                        || item.EventTypeModel == UdbAlertType.CreditScoreRiskChanged))
                    {
                        item.JsonScores = userCheckResponse.LatestCreditScore.CreditScores;
                    }
                    else
                    {
                        var account = accounts.FirstOrDefault(e => e.Number == item.AccountNumber);
                        item.Scores = account?.Scores ?? new List<Jalvitor.Udb.Models.Scores.Score>();
                    }
                }

                AlertItems = new ObservableCollection<AlertScheduledModel>(orderedItems);
            }

            // For example, with key "1001", alerts on "1001" or with no account number are kept,
            // while an alert on "2002" is dropped.
            var alertItems = AlertItems.Where(e => !displayAlertsWhoseAccountDoesntExitst || nullAccountNumbersOrAccontNumbersNotInAccounts(accountNumberOrSSN, e));

            // The returned copy is sorted by ModifiedDate, newest first, while AlertItems itself
            // keeps its account-number order.
            var sortedAlertItems = new ObservableCollection<AlertScheduledModel>(alertItems.OrderByDescending(e => e.ModifiedDate));
            OnAlertsLoaded();

            return sortedAlertItems;
            }
            finally
            {
                // Loading
                _loadingService.Hide();
            }
        }

        private void OnAlertsLoaded()
        {
        }

        /// <summary>
        /// True when the alert has no account number or its number equals accountNumbers exactly
        /// (ordinal string equality).
        /// </summary>
        private bool nullAccountNumbersOrAccontNumbersNotInAccounts(string accountNumbers, AlertScheduledModel x)
        {
            return x.AccountNumber == null
                || (accountNumbers == x.AccountNumber);
        }

        /// <summary>
        /// Assigns through the AccountsResponse property, so the value is visible to
        /// LoadAlertsAsync once this task completes.
        /// </summary>
        private async Task LoadAccountsAsync(CancellationToken cancellationToken = default)
         => AccountsResponse = await _alertsApiHandler.GetAccountFromTheApiAsync(cancellationToken);

        private async Task LoadDeliveryPreferencesAsync(CancellationToken cancellationToken = default)
        {
            // A null result shows an error toast and leaves stored preferences unchanged;
            // otherwise the SMS and email flags are copied into preferences.
            var deliveryMethodSettings = await _manageAlertsHandler.GetDeliveryMethodSettingsAsync();

            if (deliveryMethodSettings is not null)
            {
                _preferencesService.SetValue(PreferenceKeys.ENABLE_ALERT_VIA_SMS, deliveryMethodSettings.SmsAlertEnabled);
                _preferencesService.SetValue(PreferenceKeys.ENABLE_ALERT_VIA_EMAIL, deliveryMethodSettings.EmailAlertEnabled);
            }
            else
            {
                await _toastService.NotifyErrorAsync(AppResources.ErrorWhileRetrievingPreferences);
            }
        }

        #endregion

    }
}
