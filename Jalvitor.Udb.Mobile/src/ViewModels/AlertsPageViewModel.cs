/*
 * Drives an alerts history screen. It builds a shared, static filter model of the user's open
 * accounts and selectable time periods from the account check helper. It fetches alert history and
 * switches between the list and an empty state with a footer button. It also keeps a sorted list
 * of manageable alert kinds that carries a single credit-score entry. Initialize must run before
 * use: it sets the cache key, creates the commands, subscribes to two MessagingCenter messages and
 * starts the first load. Filters and CanApplyFilters are static, so every instance reads and
 * replaces the same model. The account-updated handler, both filter builders and the row-tap
 * action all depend on that shared model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Command = Xamarin.Forms.Command;
using AccountType = Jalvitor.Udb.Mobile.Core.Utilities.Constants.AccountType;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Models.Extensions;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Alerts.Enums;
using Jalvitor.Udb.Models.CreditScores;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts;
using Jalvitor.Udb.Mobile.Pages.Alerts;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class AlertsPageViewModel : BaseViewModel, ILayoutManagerSupport
    {
        #region Fields
        private readonly string bankName;
        private readonly string bankNameFull;
        private const string timedeposit = "timedeposit";
        /// <summary>
        /// Flat list of every filter account across all groups. It is written through the
        /// write-only accounts setter, which also raises ScrollingToTop. AddAccount appends to it,
        /// so it must already hold a list before AddAccount runs.
        /// </summary>
        private List<AlertsAccountsModel> _accounts;
        /// <summary>
        /// Backing delegate for the ScrollingToTop event. It is raised from the accounts setter and
        /// from InvokeScrollingToTop when that is set to true, always with the argument true.
        /// </summary>
        private EventHandler<bool> _scrollingToTop;
        /// <summary>
        /// Also serves as a "loaded at least once" marker. The AlertUpdatedCenter handler refreshes
        /// the list only when this is non-null.
        /// </summary>
        private ObservableCollection<AlertHistoryModel> _alertItems;
        private readonly IErrorService _errorService;
        private readonly INavigationService _navigationService;
        private readonly IAlertApiHandler _alertsApiHandler;
        private readonly IManageAlertsHandler _manageAlertsHandler;
        private readonly ILoadingService _loadingService;
        private readonly IToastService _toastService;
        private readonly ICommandManager _commandManager;
        private readonly ILayoutManager _layoutManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IDateTimeConverter _dateTimeConverter;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly ICheckAccountsHelper _checkAccountsHelper;
        private bool _emptyAlert;
        private bool _alertVisibility;
        private string _bottomButtonText;
        /// <summary>
        /// Read by GoToFilterPage together with _invokeScrollingToTop to decide whether the filter
        /// page is told to update its apply button.
        /// </summary>
        private bool _isFiltersUpdated;
        private bool isFirstTime;
        private string _noDataErrorText;
        private bool _isRightIconEnabled;
        private double _verticalOffset;
        private bool _footerButtonVisibility;
        private string _bottomButtonAutomationId;
        /// <summary>
        /// GetManageAlerts reads and mutates this field directly and then reassigns the property,
        /// so the list held here and the one bound to the view can differ between those two steps.
        /// </summary>
        private List<AlertInfo> _manageAlertsList;
        private AllAccountResponse _accountsResponse;
        /// <summary>
        /// Kept so GoToFilterPage can read the last value written through InvokeScrollingToTop,
        /// which has no getter.
        /// </summary>
        private bool _invokeScrollingToTop;
        private bool _manageAddButtonEnabled;
        private bool _filterButtonEnabled;
        private ICreditScoreChangeAlertsHandler _creditScoreChangeAlertsHandler;
        /// <summary>
        /// InitializeCommands reuses this and the next two fields when they are already set, so
        /// repeated initialization does not swap commands that are already bound.
        /// </summary>
        private Command<AlertHistoryModel> _rowTappedCommand;
        private ICommand _openFiltersCommand;
        private ICommand _manageAlertsCommand;
        #endregion

        #region Properties
        /// <summary>
        /// Sets the accounts.
        /// </summary>
        /// <value>The accounts.</value>
        List<AlertsAccountsModel> accounts
        {
            // Write-only. Each assignment of a new list also tells ScrollingToTop subscribers to
            // return to the top, even when the list holds the same accounts.
            set
            {
                _accounts = value;
                _scrollingToTop?.Invoke(this, true);
            }
        }

        /// <summary>
        /// Shared by every instance. It stays null until BuildFilterModel runs and is replaced as a
        /// whole by BuildFilterModel and UpdateExistingAccountTypes. RowTappedAction and the
        /// account-updated handler read it without rebuilding it.
        /// </summary>
        public static AlertsFilterDataModel Filters;
        /// <summary>
        /// One-shot flag read by OnAppearing. When it is true on appearing, the filter button's
        /// command is swapped, and the flag is then cleared.
        /// </summary>
        public static bool CanApplyFilters = false;

        /// <summary>
        /// Explicit accessors so subscribers attach straight to _scrollingToTop, which the setters
        /// below raise.
        /// </summary>
        public event EventHandler<bool> ScrollingToTop
        {
            add { _scrollingToTop += value; }
            remove { _scrollingToTop -= value; }
        }

        /// <summary>
        /// ShowAlertsData assigns a new collection here only when the fetched one is non-empty. An
        /// empty fetch therefore leaves the previous items in place while the list is hidden.
        /// </summary>
        public ObservableCollection<AlertHistoryModel> AlertItems
        {
            get => _alertItems;
            set
            {
                _alertItems = value;
            }
        }

        /// <summary>
        /// Write-only. The value is consulted only by GoToFilterPage through _isFiltersUpdated.
        /// </summary>
        public bool IsFiltersUpdated
        {
            set
            {
                _isFiltersUpdated = value;
            }
        }

        public bool FilterButtonEnabled
        {
            set
            {
                _filterButtonEnabled = value;
                SetPropertyChanged(nameof(FilterButtonEnabled));
            }
        }

        public bool IsRightIconEnabled
        {
            get => _isRightIconEnabled;
            set
            {
                _isRightIconEnabled = value;
                SetPropertyChanged(nameof(IsRightIconEnabled));
            }
        }

        public double VerticalOffset
        {
            get => _verticalOffset;
            set
            {
                _verticalOffset = value;
                OnPropertyChanged(nameof(VerticalOffset));
            }
        }

        /// <summary>
        /// Write-only. It takes the layout's base screen style, which must be a
        /// DateScreensStyleModel convertible to HiRiseDateScreenStyleModel. It changes
        /// ConcurrentFilterBackgroundColor on the inner style and stores a new
        /// DateScreensStyleModel wrapping it, so the layout holds a fresh style object.
        /// </summary>
        public Color FilterBackgroundColor
        {
            set
            {
                var appStyle = ((HiRiseDateScreenStyleModel)(LayoutManager.GetBaseScreenStyle() as DateScreensStyleModel)).HiRiseDateStyle;
                appStyle.ConcurrentFilterBackgroundColor = value;
                LayoutManager.SetBaseScreenStyle(new DateScreensStyleModel(appStyle));
                // nameof(LayoutManager.BaseScreenStyle) evaluates to just "BaseScreenStyle", so
                // the change is announced under that name rather than this property's name.
                SetPropertyChanged(nameof(LayoutManager.BaseScreenStyle));
            }
        }

        /// <summary>
        /// Sets a value indicating whether this <see cref="Jalvitor.Udb.Mobile.ViewModels.AlertsPageViewModel"/> empty alerts.
        /// </summary>
        /// <value><c>true</c> if empty alerts; otherwise, <c>false</c>.</value>
        public bool EmptyAlerts
        {
            set
            {
                _emptyAlert = value;
                SetPropertyChanged(nameof(EmptyAlerts));
            }
        }
        /// <summary>
        /// Sets a value indicating whether <see cref="Jalvitor.Udb.Mobile.ViewModels.AlertsPageViewModel"/> alerts visibility.
        /// </summary>
        /// <value><c>true</c> if alerts visibility; otherwise, <c>false</c>.</value>
        public bool AlertsVisibility
        {
            set
            {
                _alertVisibility = value;
                SetPropertyChanged(nameof(AlertsVisibility));
            }
        }
        public bool FooterButtonVisibility
        {
            set
            {
                _footerButtonVisibility = value;
                SetPropertyChanged(nameof(FooterButtonVisibility));
            }
        }

        public string NoDataErrorText
        {
            get => _noDataErrorText;
            set
            {
                _noDataErrorText = value;
                SetPropertyChanged(nameof(NoDataErrorText));
            }
        }

        public string BottomButtonText
        {
            get => _bottomButtonText;
            set
            {
                _bottomButtonText = value;
                SetPropertyChanged(nameof(BottomButtonText));
            }
        }

        public string BottomButtonAutomationId
        {
            set
            {
                _bottomButtonAutomationId = value;
                SetPropertyChanged(nameof(BottomButtonAutomationId));
            }
        }


        public List<AlertInfo> ManageAlertsList
        {
            get => _manageAlertsList;
            set
            {
                _manageAlertsList = value;
                SetPropertyChanged(nameof(ManageAlertsList));

            }
        }

        public AllAccountResponse AccountsResponse
        {
            set { _accountsResponse = value; SetPropertyChanged(nameof(AccountsResponse)); }
        }
        /// <summary>
        /// Setting true announces the change, raises ScrollingToTop with true, then announces
        /// again. Setting false only stores the value and announces twice. GoToFilterPage reads the
        /// stored value.
        /// </summary>
        public bool InvokeScrollingToTop
        {
            set
            {
                _invokeScrollingToTop = value;
                SetPropertyChanged(nameof(InvokeScrollingToTop));
                if (value)
                    _scrollingToTop?.Invoke(this, true);
                SetPropertyChanged(nameof(InvokeScrollingToTop));
            }
        }

        public bool ManageAddButtonEnabled
        {
            set
            {
                _manageAddButtonEnabled = value;
                SetPropertyChanged(nameof(ManageAddButtonEnabled));
            }
        }

        /// <summary>
        /// The same instance as _layoutManager. The filter builders set its binding context and
        /// FilterBackgroundColor changes its base style.
        /// </summary>
        public ILayoutManager LayoutManager { get; }
        #endregion

        #region CreditScoreChange
        /// <summary>
        /// Cached between GetManageAlerts calls and refreshed only when that method is called with
        /// canDoAPICall true. Until the first refresh it is null, so the credit-score entry built
        /// from it has CanSwitchOff false.
        /// </summary>
        private UdbUserCheckResponse creditScoreChangeAlert;
        #endregion

        #region Commands
        public Command<AlertHistoryModel> RowTappedCommand
        {
            set
            {
                _rowTappedCommand = value;
                SetPropertyChanged(nameof(RowTappedCommand));
            }
        }

        public ICommand OpenFiltersCommand
        {
            get => _openFiltersCommand;
            set
            {
                _openFiltersCommand = value;
                SetPropertyChanged(nameof(OpenFiltersCommand));
            }
        }

        public ICommand ManageAlertsCommand
        {
            get => _manageAlertsCommand;
            set
            {
                _manageAlertsCommand = value;
                SetPropertyChanged(nameof(ManageAlertsCommand));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the injected services. Commands, message subscriptions and data loading wait
        /// for Initialize.
        /// </summary>
        public AlertsPageViewModel(IErrorService errorService, IAlertApiHandler alertApiHandler,
        IManageAlertsHandler manageAlertsHandler, INavigationService navigationService, ILoadingService loadingService,
        IToastService toastService, ICommandManager commandManager, ILayoutManager layoutManager,
        ILocalStorageKeyHandler localStorageKeyHandler, ICreditScoreChangeAlertsHandler udbCreditScoresService,
        IDateTimeConverter dateTimeConverter, ILocalCacheHelper localCacheHelper, ICheckAccountsHelper checkAccountsHelper)
        {
            _errorService = errorService;
            _navigationService = navigationService;
            _alertsApiHandler = alertApiHandler;
            _manageAlertsHandler = manageAlertsHandler;
            _loadingService = loadingService;
            _toastService = toastService;
            _commandManager = commandManager;
            _layoutManager = layoutManager;
            LayoutManager = layoutManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _creditScoreChangeAlertsHandler = udbCreditScoresService;
            _dateTimeConverter = dateTimeConverter;
            _localCacheHelper = localCacheHelper;
            _checkAccountsHelper = checkAccountsHelper;
        }
        #endregion

        #region Initialization

        public sealed override void InitializeCommands()
        {
            // Each ?? keeps a command that already exists. If OnAppearing has already replaced
            // OpenFiltersCommand, that replacement survives a later call here.
            RowTappedCommand = _rowTappedCommand ?? new Command<AlertHistoryModel>(parameter => RowTappedAction(parameter));
            OpenFiltersCommand = _openFiltersCommand ?? new Command(GoToFilterPage);
            ManageAlertsCommand = _manageAlertsCommand ?? new Command(OpenManageAlertsAction);
        }

        /// <summary>
        /// The order matters: the cache key first, then the commands, then the two subscriptions,
        /// then restoring the shared account list, and finally the first load.
        /// </summary>
        public sealed override void Initialize()
        {
            //Setting up unique key based on UserGuid + EmayilHash , The method will be called up every time user uses account with its Filters per account
            SetDataModelCacheKey();

            // Commands exist before any message handler or load can refresh the view that binds to
            // them.
            InitializeCommands();

            // Fires when one account is changed elsewhere. The matching entry is updated inside
            // the shared filter model, and history is requested again with the current selection.
            // If Filters has not been built yet, this handler only builds it and does not request
            // history.
            MessagingCenter.Subscribe<AlertsAccountsModel>(this, MessageKeys.AlertsAccountUpdated, (check) =>
            {
                ExecuteWithoutLoadingIndicator(async () =>
                {
                    if (AlertsPageViewModel.Filters != null)
                    {
                        // A group is updated when any of its accounts has the same AssetAccountId
                        // and AccountType as the message. UpdateAccount is called on the group,
                        // not on the single account.
                        AlertsPageViewModel.Filters.Accounts.ForEach(acc =>
                        {
                            if (acc.Accounts.Any(account =>
                            account.AssetAccountId == check.AssetAccountId && account.AccountType == check.AccountType))
                            {
                                acc.UpdateAccount(check);
                            }
                        });

                        // Only accounts that are both selected and checked count. An account that
                        // is selected but unchecked is left out.
                        var selectedAccounts =
                        AlertsPageViewModel.Filters.Accounts.SelectMany(account => account.Accounts)
                        .Where(w => w.IsSelected && w.IsChecked).ToList();
                        // When nothing qualifies, every account in every group is marked selected
                        // and checked and added. The request therefore never goes out with an
                        // empty account set. For example, two groups of 2 and 3 unchecked accounts
                        // give 5 accounts here.
                        if (selectedAccounts.Count == 0)
                        {
                            selectedAccounts.Clear();
                            AlertsPageViewModel.Filters.Accounts.ForEach(acc =>
                            {
                                acc.Accounts.ForEach(account =>
                                {
                                    account.IsSelected = true;
                                    account.IsChecked = true;
                                    selectedAccounts.Add(account);
                                });
                            });
                        }

                        // The first selected period wins. If none is selected, the dates fall back
                        // to now and 30 days before now.
                        var filterPeriod = AlertsPageViewModel.Filters.TimePeriods.FirstOrDefault(w => w.IsSelected);

                        // Alert types are the flattened SelectedTransactionTypes of all chosen
                        // accounts, with duplicates kept. For example, two accounts each selecting
                        // [A, B] send [A, B, A, B]. Period dates are converted using the
                        // yyyy-MM-dd format.
                        GetDataFromApi(new AlertHistoryRequest
                        {
                            ManualTransactionHistory = true,
                            UdbAlertTypes = selectedAccounts.SelectMany(w => w.SelectedTransactionTypes).ToList(),
                            EndDate = filterPeriod != null ? filterPeriod.EndDate.ToDateTime("yyyy-MM-dd") : DateTime.Now.ToDateTime(),
                            StartDate = filterPeriod != null ? filterPeriod.StartDate.ToDateTime("yyyy-MM-dd") : DateTime.Now.AddDays(-30).ToDateTime()
                        });
                    }
                    else
                        await BuildFilterModel();
                });
            });

            // The payload is ignored. The list is refetched with a request that sets no
            // properties, so this refresh does not carry the current account or period selection.
            MessagingCenter.Subscribe<AlertUpdateModel>(this, MessageKeys.AlertUpdatedCenter, (async response =>
            {
                if (_alertItems != null)
                {
                    ExecuteWithoutLoadingIndicator(async () =>
                    {
                        var alertHistory = await _alertsApiHandler.GetAlertHistory(new AlertHistoryRequest());
                        ShowAlertsData(alertHistory);
                    });
                }
            }));

            // Filters is static, so a model built by an earlier instance is restored here. The
            // account list is flattened and, through the accounts setter, ScrollingToTop is
            // raised.
            if (AlertsPageViewModel.Filters != null && AlertsPageViewModel.Filters.Accounts != null)
                accounts = AlertsPageViewModel.Filters.Accounts.SelectMany(w => w.Accounts).ToList();
        
            // The list's first load: the filter's accounts and periods, then the history.
            ExecuteWithoutLoadingIndicator(LoadAsync);
        }

        ///<summary>
        /// when the page appears set the title and use pending filters
        ///</summary>
        public sealed override void OnAppearing()
        {
            // Runs on every appearance, before the pending-filter check and the manage-alerts
            // refresh.
            Title = ScreenTitles.Alerts;
            // When filters are pending, the filter button is rebound to ApplyFilters. The swap
            // stays after this appearance: nothing here restores GoToFilterPage later.
            if (AlertsPageViewModel.CanApplyFilters)
            {
                OpenFiltersCommand = new Command(ApplyFilters);
                AlertsPageViewModel.CanApplyFilters = false;
            }

            AlertsPageViewModel.CanApplyFilters = false;
            // Coming back to the landing (an alert set up or turned off): the kinds set up are read again.
            if (!IsInitializingFromAppearing)
                GetManageAlerts(true);
            // The base call comes last, after the title, command and manage-alerts refresh have
            // been set up.
            base.OnAppearing();
        }

        /// <summary>
        /// Each time the page leaves the screen, the right icon, the manage-add button and the
        /// filter button are set enabled again, so they are usable when the user returns.
        /// </summary>
        public sealed override void OnDisappearing()
        {
            IsRightIconEnabled = true;
            ManageAddButtonEnabled = true;
            FilterButtonEnabled = true;
            return;
        }

        #endregion

        #region Methods
        /// <summary>
        /// With canDoAPICall true, both the alert list (force-refreshed) and the credit-score
        /// response are fetched. With false, the list and response from the last fetch are reused,
        /// so no network call is made. The list is then adjusted and sorted by each type's display
        /// name.
        /// </summary>
        public async void GetManageAlerts(bool canDoAPICall)
        {
            if (canDoAPICall)
            {
                // Assigning through the property announces the unsorted list once before the
                // sorted one replaces it at the end.
                ManageAlertsList = await _manageAlertsHandler.GetAlertsAsync(forceRefresh: true);
                creditScoreChangeAlert = await _creditScoreChangeAlertsHandler.GetCreditScoreChangeAlerts();
            }
            // CanSwitchOff is true only when IsOn is exactly true. A null response or a null or
            // false IsOn gives false.
            AlertInfo creditScoreModel = new AlertInfo
            {
                UdbAlertType = UdbAlertType.CreditScoreChange,
                CanManage = true,
                CanSwitchOff = (creditScoreChangeAlert?.IsOn != null && creditScoreChangeAlert.IsOn == true)
            };
            // The credit-score entry is added only when the handler returned at least one alert.
            // Any existing credit-score entry is removed first, so the list holds exactly one. An
            // empty list stays empty. The kinds are compared by name: one UdbAlertType doesn't name
            // (a large deposit's LargeDeposit) reads as its first member, CreditScoreChange.
            if (_manageAlertsList != null && _manageAlertsList.Any())
            {
                // Entries named after either credit-score kind are removed before the single fresh
                // entry is added.
                _manageAlertsList.RemoveAll(x => x.AlertType == nameof(UdbAlertType.CreditScoreChange) || x.AlertType == nameof(UdbAlertType.CreditScoreChanged));
                _manageAlertsList.Add(creditScoreModel);
            }
            // OrderBy with ToList produces a new list object, so the view always receives a new
            // reference. For example, entries whose display names are "B", "A" and "C" come out as
            // "A", "B", "C".
            if (_manageAlertsList != null)
                ManageAlertsList = _manageAlertsList.OrderBy(x => x.UdbAlertType.GetDisplayName()).ToList();
        }

        /// <summary>
        /// Shows the alerts data.
        /// </summary>
        /// <param name="alerts">Alerts.</param>
        public async void ShowAlertsData(ObservableCollection<AlertHistoryModel> alerts)
        {
            if (alerts.Count == 0)
            {
                EmptyAlerts = true;
                AlertsVisibility = false;
                // The footer text waits for this answer, so on an empty result the footer text and
                // automation id are set only after the handler replies.
                bool canAddAlert = await _manageAlertsHandler.IsAlertAvailableToBeAddedAsync();
                NoDataErrorText = string.Empty;
                // The same resource is used for the button text and its automation id. Which
                // resource is used depends only on canAddAlert.
                BottomButtonText = canAddAlert ? AlertsResources.NoAlertsMessage : AlertsResources.SendEmptAccountBottomButtonMessage;
                BottomButtonAutomationId = canAddAlert ? AlertsResources.NoAlertsMessage : AlertsResources.SendEmptAccountBottomButtonMessage;
                FooterButtonVisibility = true;
            }
            else
            {
                EmptyAlerts = false;
                AlertsVisibility = true;
                FooterButtonVisibility = false;
                AlertItems = alerts;
            }
            // false means no network calls: only the credit-score entry and the sorting are redone
            // with what was last fetched.
            GetManageAlerts(false);
        }
        #endregion

        #region Action Methods
        /// <summary>
        /// Inactive alerts only show a toast. For the rest, the source and destination details are
        /// derived from the alert's transactions, a title model is built, and everything is passed
        /// to AlertsDetailsPage.
        /// </summary>
        private async void RowTappedAction(AlertHistoryModel currentElement)
        {
            List<StatementsDocumentType> statementsDocumentTypes = new List<StatementsDocumentType>();
            // The default prefix. WireTransfer alerts clear it, and every other type keeps it.
            string amountPrefix = "$";
            statementsDocumentTypes = StatementsDocumentTypeConverter.GetAlertsList;
            AlertsAccountsModel account = null;
            // Inactive is nullable, and null counts as active. Only an explicit true stops here.
            if (currentElement.Inactive.HasValue && currentElement.Inactive.Value)
            {
                await _toastService.DisplayToastAsync(new ToastMessageConfiguration
                {
                    Text = AlertsResources.InActiveAlertMessage,
                    Duration = ToastDuration.Short,
                    CanDismiss = true,
                });
                return;
            }

            // The alert type text is parsed into UdbAlertType, and that value drives both the
            // account lookup and the switch below.
            var type = currentElement.AlertType.GetValueFromString<UdbAlertType, UdbAlertType>();
            // Only IndividualStmt alerts look up an account, by matching ID to the alert's
            // AccountId across all filter groups. Filters must already be built for this branch.
            // Every other type passes a null account.
            if (type == UdbAlertType.IndividualStmt)
                account = AlertsPageViewModel.Filters.Accounts
                 .SelectMany(alertsAccountsModel =>
                 alertsAccountsModel.Accounts)
                 .Where(accountModel => accountModel.ID == currentElement.AccountId)
                 .Select(accountModel => accountModel).FirstOrDefault();

            // The source transaction is the first one with both a FunctionType and a FromAmount.
            // Its Item1 becomes the sub-type, or an empty string when there is no such transaction
            // or AlertTransactions is null.
            var fundSourceType = currentElement.AlertTransactions?.FirstOrDefault(w => w.FunctionType != null && w.FromAmount != null)?.FunctionType?.Item1 ?? string.Empty;
            // The destination transaction is the first one with both a FunctionType and a
            // ToAmount. Its value is used, or 0 when there is none.
            var destinationAmount = currentElement.AlertTransactions?.FirstOrDefault(w => w.FunctionType != null && w.ToAmount != null)?.ToAmount?.Value ?? 0;
            decimal sourceAmount = 0;
            bool showtargetFundLogo = false;

            // Only ACHDone and WireTransfer fill sourceAmount. Any other type shows a source
            // amount of 0 and never sets the target-logo flag.
            switch (type)
            {
                case UdbAlertType.ACHDone:
                    if (!string.IsNullOrEmpty(fundSourceType))
                    {
                        // A non-empty sub-type is reduced to two values. It becomes
                        // Statuses.Savings when its lower-cased text equals the Savings resource,
                        // and Statuses.Checking for any other text.
                        fundSourceType = fundSourceType.ToLower() == AlertsResources.Savings ? Statuses.Savings : Statuses.Checking;
                    }
                    sourceAmount = currentElement.AlertTransactions.FirstOrDefault(w => w.FunctionType != null && w.FromAmount != null)?.FromAmount?.Value ?? 0;
                    // The flag is true when the destination transaction has no Item2 text, or when
                    // there is no destination transaction at all. In that case FirstOrDefault
                    // yields null, the chain gives null, and IsNullOrEmpty is true.
                    showtargetFundLogo = string.IsNullOrEmpty(currentElement.AlertTransactions.FirstOrDefault(w => w.FunctionType != null && w.ToAmount != null)?.FunctionType?.Item2);
                    break;
                case UdbAlertType.WireTransfer:
                    if (!string.IsNullOrEmpty(fundSourceType))
                    {
                        fundSourceType = fundSourceType.ToLower() == AlertsResources.Savings ? Statuses.Savings : Statuses.Checking;
                    }
                    sourceAmount = currentElement.AlertTransactions.FirstOrDefault(w => w.FunctionType != null && w.FromAmount != null)?.FromAmount?.Value ?? 0;
                    // Wire transfers are the only case that drops the "$" prefix.
                    amountPrefix = string.Empty;

                    break;
            }

            // The source transaction's Item2 is used for the logo check, falling back to an empty
            // string.
            var newLogo = currentElement.AlertTransactions?.FirstOrDefault(w => w.FunctionType != null && w.FromAmount != null)?.FunctionType?.Item2 ?? string.Empty;
            // Only the left side is lower-cased before an ordinary equality test. A match
            // therefore also requires the JenkinTownship resource itself to be lower-case text.
            bool fromJenkinTownship = newLogo.ToLower() == AlertsResources.JenkinTownship;
            // The destination is marked only when the target-logo flag is set and the alert's
            // JenkinTownship text matches the resource, ignoring case.
            bool toJenkinTownship = showtargetFundLogo && AlertsResources.JenkinTownship.Equals(currentElement.JenkinTownship, StringComparison.CurrentCultureIgnoreCase);

            ViewAccountItemModel fromTargetModel = null;
            ViewAccountItemModel toTargetModel = null;


            // Setting the Labels to be Display true for Ac/Sa/Cd or HSA
            MultipleTitleModel mutliTitleModel = new MultipleTitleModel
            {
                FirstLabel = currentElement.AlertTransactions?.FirstOrDefault(w => w.FunctionType != null && w.FromAmount != null)?.FunctionType?.Item1,
                IsFirstLabelMarginNeeded = false,
                ThirdLabel = currentElement.AlertTransactions?.FirstOrDefault(w => w.FunctionType != null && w.ToAmount != null)?.FunctionType?.Item1,
                SecondLabel = currentElement.AlertTransactions?.FirstOrDefault(w => w.FunctionType != null && w.ToAmount != null)?.FunctionType?.Item2,
                IsThirdLabelNeeded = showtargetFundLogo
            };

            // The anonymous object's member names come from the expressions used. Renaming a local
            // such as amountPrefix, account or statementsDocumentTypes therefore renames what the
            // details page receives. AlertCreatedAt must have a value and AlertDetailsImage must
            // be non-null, because both are dereferenced here.
            await _navigationService.PushAsync(new AlertsDetailsPage(), new
            {
                FundsSourceSubType = fundSourceType,
                currentElement.AlertDetailsImage,
                DestinationAmount = destinationAmount.ToAmountString(),
                SourceAmount = sourceAmount.ToAmountString(),
                currentElement.AlertSubTitle,
                currentElement.AccountSubTitle,
                currentElement.CreatedAt,
                currentElement.AlertTitle,
                currentElement.AlertCreatedAt,
                currentElement.InvestmentTags,
                IsFromBeneficiaryCircle = AlertsResources.BeneficiaryLogo.Equals(currentElement.AlertDetailsImage.ResourceFilePath),
                IsFromJenkinTownship = fromJenkinTownship,
                ToTargetModel = toTargetModel,
                IsToJenkinTownship = toJenkinTownship,
                FromTargetModel = fromTargetModel,
                AlertupdatedTime = currentElement.AlertCreatedAt.Value.ToString("MMM dd, yyyy h:mm tt"),
                MultipleTitleModel = mutliTitleModel,
                amountPrefix,
                account,
                statementsDocumentTypes
            }, true);
        }

        private async void OpenManageAlertsAction()
        {
            // No parameter object is passed. Returning from that page runs OnAppearing again.
            await _navigationService.PushAsync(new ManageAlertsPage(), null, true);
        }

        private void UpdateItem(AlertHistoryModel item)
        {
            if (item == null)
                return;

            ExecuteWithoutLoadingIndicator(async () =>
            {
                var response = await _alertsApiHandler.GetAlertHistory(new AlertHistoryRequest());
                ShowAlertsData(response);
            });
            MessagingCenter.Send(item, MessageKeys.ManualTransaction);
        }

        /// <summary>
        /// Goes to filter page.
        /// </summary>
        /// <param name="obj">Object.</param>
        private async void GoToFilterPage(object obj)
        {
            var filtersPage = new AlertsFilterPage();
            if (_isFiltersUpdated && !_invokeScrollingToTop)
            {
                MessagingCenter.Send(new MessageModel(), MessageKeys.UpdateApplyButton);
            }
            await _navigationService.PushAsync(filtersPage);
        }

        /// <summary>
        /// Sets the data model cache key.
        /// </summary>
        private void SetDataModelCacheKey()
        {
            string[] userCreds = _localStorageKeyHandler.GetCachedKey(CacheChallengeType.UserGuidRegister.ToLowerString());
            if (userCreds != null && userCreds.Length > 0)
            {
                string[] emailHash = _localStorageKeyHandler.GetCachedKey(CacheChallengeType.EmailHash.ToLowerString());

                if (emailHash != null && emailHash.Length > 0)
                {
                    _dataModelCacheKey = string.Join(" ", userCreds) + "_" + emailHash[0];
                }
            }
        }

        /// <summary>
        /// Build Filters Model and Apply the Filters
        /// </summary>
        private async Task BuildFilterModel()
        {
            bool requestSuccessful;
            // Up to three attempts. For example, two failures followed by a success leave
            // retryCount at 2 and continue, while three failures return with Filters unchanged.
            int retryCount = 0;
            Tuple<IEnumerable<BankAccount>, IEnumerable<BorrowAccount>, List<SelfDirectedTradingAccount>, List<ManagedPortfolioAccount>> response =
            new Tuple<IEnumerable<BankAccount>, IEnumerable<BorrowAccount>, List<SelfDirectedTradingAccount>, List<ManagedPortfolioAccount>>(null, null, null, null);

            do
            {
                try
                {
                    response = await _checkAccountsHelper.CheckAccounts(false);
                    requestSuccessful = true;
                }
                catch (OperationCanceledException)
                {
                    // Cancellation ends the build at once without a retry or a log, leaving
                    // Filters as it was.
                    return;
                }
                catch (Exception exception)
                {
                    // Each other failure is logged and counted. The loop repeats while retryCount
                    // is below 3.
                    _errorService.LogException(exception);
                    requestSuccessful = false;
                    ++retryCount;
                    if (retryCount >= 3)
                    {
                        return;
                    }
                }
            }
            while (!requestSuccessful);
            //All then Ac/Sa/Cd Accounts are now checked and showing the data via the  BankAccount
            var bankAccounts = response.Item1.Where(w => w.VendorAccountType != null && (w.VendorAccountType.Equals(AccountType.Checking, StringComparison.CurrentCultureIgnoreCase) || "savings".Equals(w.VendorAccountType, StringComparison.CurrentCultureIgnoreCase) || w.VendorAccountType.Equals(AccountType.Certificate, StringComparison.CurrentCultureIgnoreCase))).Cast<BankAccount>().ToList();
            // Mortgage and consumer-loan accounts are copied through the BorrowAccount copy
            // constructor before grouping.
            var borrowAccounts = response.Item2.Where(w => "mortgage".Equals(w.VendorAccountType, StringComparison.CurrentCultureIgnoreCase) || "consumerloan".Equals(w.VendorAccountType, StringComparison.CurrentCultureIgnoreCase))
                .Cast<BorrowAccount>()
                .Select(s => new BorrowAccount(s)).ToList();
            // "Health Account" entries are copied and their VendorAccountType is rewritten to
            // "HSA". That rewritten value is what the Health Savings group filters on.
            var hsaBankAccounts = response.Item1.Where(w => w.VendorAccountType != null && w.VendorAccountType.Equals("Health Account", StringComparison.CurrentCultureIgnoreCase))
                .Cast<BankAccount>()
                .Select(s => new BankAccount(s) { VendorAccountType = "HSA" }).ToList();

            var investingAccounts = response.Item3.Where(w =>
            w.VendorAccountType != null
            && w.VendorAccountType
            .Equals(AccountType.SelfDirectedInvestment, StringComparison.CurrentCultureIgnoreCase))
            .Cast<SelfDirectedTradingAccount>().ToList();
            var managedInvestingAccounts = response.Item4.Where(w =>
            w.VendorAccountType.Equals(AccountType.ManagedInvestment, StringComparison.CurrentCultureIgnoreCase))
            .Cast<ManagedPortfolioAccount>().ToList();

            bankAccounts = bankAccounts ?? new List<BankAccount>();
            borrowAccounts = borrowAccounts ?? new List<BorrowAccount>();
            hsaBankAccounts = hsaBankAccounts ?? new List<BankAccount>();
            investingAccounts = investingAccounts ?? new List<SelfDirectedTradingAccount>();
            managedInvestingAccounts = managedInvestingAccounts ?? new List<ManagedPortfolioAccount>();

            // The static model is replaced before any group is added, so from here on every reader
            // sees the new, still-filling model.
            AlertsPageViewModel.Filters = new AlertsFilterDataModel
            {
                Accounts = new List<AlertsAccountsTypeModel>(),
                TimePeriods = new List<AlertsTimePeriodModel>()
            };
            // A group is added only when its source list is non-empty. It can still hold zero
            // accounts after its own open-account and sub-type filter.
            if (bankAccounts.Count > 0)
            {
                // The display name is the checking filter name when the vendor type matches
                // CHECKING, ignoring case, and the saving filter name for every other account kept
                // here.
                AlertsPageViewModel.Filters.Accounts.Add(new AlertsAccountsTypeModel
                {
                    Name = "Checking & Savings",
                    AccountFollowType = AccountFollowType.Checking_Savings,
                    Accounts = bankAccounts.Where(w => ("checking".Equals(w.VendorAccountType, StringComparison.CurrentCultureIgnoreCase) || "savings".Equals(w.VendorAccountType, StringComparison.CurrentCultureIgnoreCase)) && (w.IsOpen.HasValue && w.IsOpen.Value)
                   ).Select(s => new AlertsAccountsModel
                    {
                        AccountTypeDisplayName = s.VendorAccountType.Equals(Core.Utilities.Constants.DashboardAssetType.CHECKING, StringComparison.CurrentCultureIgnoreCase) ? Core.Utilities.Constants.AlertTransactionTypeDisplayName.CHECKING_FILTER : Core.Utilities.Constants.AlertTransactionTypeDisplayName.SAVING_FILTER,
                        Status = s.Status,
                        IncludeInNextAlertUpdate = s.IncludeInNextAlertUpdate,
                        AvailableBalance = s.AvailableBalance,
                        AvailableBalanceDisplayString = s.AvailableBalance.ToAmountString(),
                        IsOpened = s.IsOpen ?? false,
                        ID = s.ID,
                        AccountName = s.AccountName,
                        CurrentBalance = s.AccountBalance,
                        VendorAccountType = s.VendorAccountType,
                        Box2700Index = s.Box2700Index.GetValueOrDefault(),
                        AccountNumber = s.AccountNumber,
                        AccountNumberDisplay = s.AccountNumberDisplay,
                        AvailableTransferAmount = s.AvailableTransferAmount
                    }).ToList(),
                });
            }

            if (borrowAccounts.Count > 0)
            {
                // Only open mortgage or consumer-loan accounts whose AccountSubType is
                // "Open_End_Line_Of_Credit" are kept. A missing available balance is shown as
                // "N/A".
                AlertsPageViewModel.Filters.Accounts.Add(new AlertsAccountsTypeModel
                {
                    Name = "Loans",
                    AccountFollowType = AccountFollowType.Loans,
                    Accounts = borrowAccounts.Where(a => (a.VendorAccountType.Equals(AccountType.Mortgage, StringComparison.CurrentCultureIgnoreCase) || a.VendorAccountType.Equals(AccountType.ConsumerLoan, StringComparison.CurrentCultureIgnoreCase)) && (a.IsOpen.HasValue && a.IsOpen.Value) &&
                            a.AccountSubType.Equals("Open_End_Line_Of_Credit", StringComparison.CurrentCultureIgnoreCase)).Select(s =>
                    new AlertsAccountsModel
                    {
                        AccountTypeDisplayName = s.VendorAccountType.Equals(Core.Utilities.Constants.DashboardAssetType.MORTGAGE, StringComparison.CurrentCultureIgnoreCase) ? Core.Utilities.Constants.AlertTransactionTypeDisplayName.MORTGAGE_FILTER : Core.Utilities.Constants.AlertTransactionTypeDisplayName.CONSUMERLOAN_FILTER,
                        Status = s.Status,
                        IncludeInNextAlertUpdate = s.IncludeInNextAlertUpdate,
                        AvailableBalance = s.AvailableBalance,
                        AvailableBalanceDisplayString = s.AvailableBalance.HasValue ? s.AvailableBalance.Value.ToAmountString() : "N/A",
                        IsOpened = s.IsOpen ?? false,
                        ID = s.ID,
                        AccountName = s.AccountName,
                        CurrentBalance = s.AccountBalance,
                        VendorAccountType = s.VendorAccountType,
                        AccountSubType = s.AccountSubType,
                        AccountNumber = s.AccountNumber,
                        AccountNumberDisplay = s.AccountNumberDisplay,
                        AvailableTransferAmount = s.AvailableTransferAmount
                    }).ToList()
                });
            }

            if (hsaBankAccounts.Count > 0)
            {
                // Every entry here already carries the rewritten "HSA" type, so only the open
                // check actually filters. The display name depends on how that text compares with
                // DashboardAssetType.HSA.
                AlertsPageViewModel.Filters.Accounts.Add(new AlertsAccountsTypeModel
                {
                    Name = "Health Savings",
                    AccountFollowType = AccountFollowType.Heath_Savings,
                    Accounts = hsaBankAccounts.Where(w => "HSA".Equals(w.VendorAccountType, StringComparison.CurrentCultureIgnoreCase)
                   && (w.IsOpen.HasValue && w.IsOpen.Value)).Select(s =>
                        new AlertsAccountsModel
                        {
                            AccountTypeDisplayName = s.VendorAccountType.Equals(Core.Utilities.Constants.DashboardAssetType.HSA, StringComparison.CurrentCultureIgnoreCase) ? Core.Utilities.Constants.AlertTransactionTypeDisplayName.HEALTH_SAVINGS_FILTER : Core.Utilities.Constants.AlertTransactionTypeDisplayName.HSA_FILTER,
                            Status = s.Status,
                            IncludeInNextAlertUpdate = s.IncludeInNextAlertUpdate,
                            AvailableBalance = s.AvailableBalance,
                            AvailableBalanceDisplayString = s.AvailableBalance.ToAmountString(),
                            IsOpened = s.IsOpen ?? false,
                            ID = s.ID,
                            AccountName = s.AccountName,
                            CurrentBalance = s.AccountBalance,
                            VendorAccountType = s.VendorAccountType,
                            AccountSubType = s.AccountSubType,
                            AccountNumber = s.AccountNumber,
                            AccountNumberDisplay = s.AccountNumberDisplay,
                            AvailableTransferAmount = s.AvailableTransferAmount
                        }).ToList(),
                });
            }

            if (investingAccounts.Count > 0)
            {
                // All open self-directed investing accounts are kept under one display name.
                AlertsPageViewModel.Filters.Accounts.Add(new AlertsAccountsTypeModel
                {
                    Name = "Investing",
                    AccountFollowType = AccountFollowType.Investment,
                    Accounts = investingAccounts.Where(account =>
                        account.IsOpen.HasValue && account.IsOpen.Value).Select(account =>
                        new AlertsAccountsModel
                        {
                            AccountTypeDisplayName = Core.Utilities.Constants.AlertTransactionTypeDisplayName.INVESTMENT_FILTER,
                            Status = account.Status,
                            IncludeInNextAlertUpdate = account.IncludeInNextAlertUpdate,
                            AvailableBalance = account.AvailableBalance,
                            AvailableBalanceDisplayString = account.AvailableBalance.ToAmountString(),
                            IsOpened = account.IsOpen ?? false,
                            ID = account.ID,
                            AccountName = account.AccountName,
                            CurrentBalance = account.AccountBalance,
                            VendorAccountType = account.VendorAccountType,
                            AccountSubType = account.AccountSubType,
                            AccountNumber = account.AccountNumber,
                            AccountNumberDisplay = account.AccountNumberDisplay,
                            AvailableTransferAmount = account.AvailableTransferAmount
                        }).ToList()
                });
            }

            if (managedInvestingAccounts.Count > 0)
            {
                // Managed accounts are mapped without any balance or transfer amount.
                AlertsPageViewModel.Filters.Accounts.Add(new AlertsAccountsTypeModel
                {
                    Name = "Managed Investing",
                    AccountFollowType = AccountFollowType.ManagedInvestment,
                    Accounts = managedInvestingAccounts.Where(account =>
                        account.IsOpen.HasValue && account.IsOpen.Value).Select(account =>
                        new AlertsAccountsModel
                        {
                            AccountTypeDisplayName = Core.Utilities.Constants.AlertTransactionTypeDisplayName.MANAGED_INVESTMENT_FILTER,
                            Status = account.Status,
                            IncludeInNextAlertUpdate = account.IncludeInNextAlertUpdate,
                            IsOpened = account.IsOpen ?? false,
                            ID = account.ID,
                            AccountName = account.AccountName,
                            VendorAccountType = account.VendorAccountType,
                            AccountSubType = account.AccountSubType,
                            AccountNumber = account.AccountNumber,
                            AccountNumberDisplay = account.AccountNumberDisplay,
                        }).ToList()
                });
            }

            // Every account starts selected but not checked. The account-updated handler, which
            // needs both flags, will then select and check them all on its first run.
            AlertsPageViewModel.Filters.Accounts.ForEach(t => t.Accounts.ForEach(ac => ac.IsSelected = true));
            // The layout's binding context is pointed at CachedModel only after the account groups
            // are in place.
            LayoutManager.LayoutDataModel.BindingContext = CachedModel;

            // Flattening the groups and assigning through the setter also raises ScrollingToTop.
            accounts = AlertsPageViewModel.Filters.Accounts.SelectMany(w => w.Accounts).ToList();
            // The number of days for the default period comes from the app settings. For example,
            // a setting of 30 starts the first period 30 days before now.
            var filterDays = Convert.ToInt32(AppSettingsEnvironment.AlertsFilterDays);

            // Three periods are built. The first is selected and spans filterDays days. The second
            // spans 6 days and the third spans 6 months; both are marked default, allow account
            // filtering, and display as Last6Months. The account-updated handler uses the first
            // selected period, which is the first one here.
            AlertsPageViewModel.Filters.TimePeriods = new List<AlertsTimePeriodModel>
            {
                  new AlertsTimePeriodModel
                 {
                    IsSelected = true,
                    Name = AlertFilterTimePeriod.Last30Days,
                    StartDate = DateTime.Now.AddDays(-filterDays),
                    EndDate = DateTime.Now,
                    DisplayName = AlertFilterTimePeriod.Last30Days,
                    IsQuartor = false
                },
                 new AlertsTimePeriodModel
                {
                    IsSelected = false,
                    Name = AlertFilterTimePeriod.CustomDateWithInMonth,
                    AccountsCanBeFiltered = true,
                    StartDate =  DateTime.Now.AddDays(-6),
                    EndDate = DateTime.Now,
                    DisplayName = AlertFilterTimePeriod.Last6Months,
                    IsQuartor = false,
                    IsDefault = true,
                },
                   new AlertsTimePeriodModel
                {
                    IsSelected = false,
                    Name = AlertFilterTimePeriod.CustomDateWithOutMonth,
                    AccountsCanBeFiltered = true,
                     StartDate =  DateTime.Now.AddMonths(-6),
                    EndDate = DateTime.Now,
                    DisplayName = AlertFilterTimePeriod.Last6Months,
                    IsQuartor = false,
                    IsDefault = true,
                }
            };

            AlertsPageViewModel.Filters.TimePeriods.ForEach(t => t.IsQuartor = false);
        }

        /// <summary>
        /// Update Existng Account Types List over Latest APi Response and showcase same on the Apply Filters
        /// </summary>
        public async void UpdateExistingAccountTypes()
        {
            var response = new Tuple<IEnumerable<BankAccount>, IEnumerable<BorrowAccount>, List<SelfDirectedTradingAccount>, List<ManagedPortfolioAccount>>(null, null, null, null);
            try
            {
                // Unlike BuildFilterModel, a failure here is not retried: it is logged and the
                // method returns.
                response = await _checkAccountsHelper.CheckAccounts(false);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception exception)
            {
                _errorService.LogException(exception);
                return;
            }

            //All then Ac/Sa/Cd Accounts are now checked and showing the data via the  BankAccount
            var bankAccounts = response.Item1.Where(w => w.VendorAccountType != null && (w.VendorAccountType.Equals(AccountType.Checking, StringComparison.CurrentCultureIgnoreCase) || "savings".Equals(w.VendorAccountType, StringComparison.CurrentCultureIgnoreCase) || w.VendorAccountType.Equals(AccountType.Certificate, StringComparison.CurrentCultureIgnoreCase))).Cast<BankAccount>().ToList();
            var borrowAccounts = response.Item2.Where(w => "mortgage".Equals(w.VendorAccountType, StringComparison.CurrentCultureIgnoreCase) || "consumerloan".Equals(w.VendorAccountType, StringComparison.CurrentCultureIgnoreCase))
                .Cast<BorrowAccount>()
                .Select(s => new BorrowAccount(s)).ToList();
            var hsaBankAccounts = response.Item1.Where(w => w.VendorAccountType != null && w.VendorAccountType.Equals("Health Account", StringComparison.CurrentCultureIgnoreCase))
                .Cast<BankAccount>()
                .Select(s => new BankAccount(s) { VendorAccountType = "HSA" }).ToList();

            var investingAccounts = response.Item3.Where(w =>
            w.VendorAccountType != null
            && w.VendorAccountType
            .Equals(AccountType.SelfDirectedInvestment, StringComparison.CurrentCultureIgnoreCase))
            .Cast<SelfDirectedTradingAccount>().ToList();
            var managedInvestingAccounts = response.Item4.Where(w =>
            w.VendorAccountType.Equals(AccountType.ManagedInvestment, StringComparison.CurrentCultureIgnoreCase))
            .Cast<ManagedPortfolioAccount>().ToList();

            bankAccounts = bankAccounts ?? new List<BankAccount>();
            borrowAccounts = borrowAccounts ?? new List<BorrowAccount>();
            hsaBankAccounts = hsaBankAccounts ?? new List<BankAccount>();
            investingAccounts = investingAccounts ?? new List<SelfDirectedTradingAccount>();
            managedInvestingAccounts = managedInvestingAccounts ?? new List<ManagedPortfolioAccount>();

            // The old groups are captured before the static is replaced, so their flags can be
            // copied onto the matching new accounts afterwards.
            var oldData = AlertsPageViewModel.Filters.Accounts;
            // The new model's TimePeriods stays empty here. The account-updated handler then finds
            // no selected period and falls back to the last 30 days.
            AlertsPageViewModel.Filters = new AlertsFilterDataModel
            {
                Accounts = new List<AlertsAccountsTypeModel>(),
                TimePeriods = new List<AlertsTimePeriodModel>()
            };
            if (bankAccounts.Count > 0)
            {
                AlertsPageViewModel.Filters.Accounts.Add(new AlertsAccountsTypeModel
                {
                    Name = "Checking & Savings",
                    AccountFollowType = AccountFollowType.Checking_Savings,
                    Accounts = bankAccounts.Where(w => ("checking".Equals(w.VendorAccountType, StringComparison.CurrentCultureIgnoreCase) || "savings".Equals(w.VendorAccountType, StringComparison.CurrentCultureIgnoreCase)) && (w.IsOpen.HasValue && w.IsOpen.Value)
                   ).Select(s => new AlertsAccountsModel
                   {
                       AccountTypeDisplayName = s.VendorAccountType.Equals(Core.Utilities.Constants.DashboardAssetType.CHECKING, StringComparison.CurrentCultureIgnoreCase) ? Core.Utilities.Constants.AlertTransactionTypeDisplayName.CHECKING_FILTER : Core.Utilities.Constants.AlertTransactionTypeDisplayName.SAVING_FILTER,
                       Status = s.Status,
                       IncludeInNextAlertUpdate = s.IncludeInNextAlertUpdate,
                       AvailableBalance = s.AvailableBalance,
                       AvailableBalanceDisplayString = s.AvailableBalance.ToAmountString(),
                       IsOpened = s.IsOpen ?? false,
                       ID = s.ID,
                       AccountName = s.AccountName,
                       CurrentBalance = s.AccountBalance,
                       VendorAccountType = s.VendorAccountType,
                       Box2700Index = s.Box2700Index.GetValueOrDefault(),
                       AccountNumber = s.AccountNumber,
                       AccountNumberDisplay = s.AccountNumberDisplay,
                       AvailableTransferAmount = s.AvailableTransferAmount
                   }).ToList(),
                });
            }

            if (borrowAccounts.Count > 0)
            {
                AlertsPageViewModel.Filters.Accounts.Add(new AlertsAccountsTypeModel
                {
                    Name = "Loans",
                    AccountFollowType = AccountFollowType.Loans,
                    Accounts = borrowAccounts.Where(a => (a.VendorAccountType.Equals(AccountType.Mortgage, StringComparison.CurrentCultureIgnoreCase) || a.VendorAccountType.Equals(AccountType.ConsumerLoan, StringComparison.CurrentCultureIgnoreCase)) && (a.IsOpen.HasValue && a.IsOpen.Value) &&
                            a.AccountSubType.Equals("Open_End_Line_Of_Credit", StringComparison.CurrentCultureIgnoreCase)).Select(s =>
                    new AlertsAccountsModel
                    {
                        AccountTypeDisplayName = s.VendorAccountType.Equals(Core.Utilities.Constants.DashboardAssetType.MORTGAGE, StringComparison.CurrentCultureIgnoreCase) ? Core.Utilities.Constants.AlertTransactionTypeDisplayName.MORTGAGE_FILTER : Core.Utilities.Constants.AlertTransactionTypeDisplayName.CONSUMERLOAN_FILTER,
                        Status = s.Status,
                        IncludeInNextAlertUpdate = s.IncludeInNextAlertUpdate,
                        AvailableBalance = s.AvailableBalance,
                        AvailableBalanceDisplayString = s.AvailableBalance.HasValue ? s.AvailableBalance.Value.ToAmountString() : "N/A",
                        IsOpened = s.IsOpen ?? false,
                        ID = s.ID,
                        AccountName = s.AccountName,
                        CurrentBalance = s.AccountBalance,
                        VendorAccountType = s.VendorAccountType,
                        AccountSubType = s.AccountSubType,
                        AccountNumber = s.AccountNumber,
                        AccountNumberDisplay = s.AccountNumberDisplay,
                        AvailableTransferAmount = s.AvailableTransferAmount
                    }).ToList()
                });
            }

            if (hsaBankAccounts.Count > 0)
            {
                AlertsPageViewModel.Filters.Accounts.Add(new AlertsAccountsTypeModel
                {
                    Name = "Health Savings",
                    AccountFollowType = AccountFollowType.Heath_Savings,
                    Accounts = hsaBankAccounts.Where(w => "HSA".Equals(w.VendorAccountType, StringComparison.CurrentCultureIgnoreCase)
                   && (w.IsOpen.HasValue && w.IsOpen.Value)).Select(s =>
                        new AlertsAccountsModel
                        {
                            AccountTypeDisplayName = s.VendorAccountType.Equals(Core.Utilities.Constants.DashboardAssetType.HSA, StringComparison.CurrentCultureIgnoreCase) ? Core.Utilities.Constants.AlertTransactionTypeDisplayName.HEALTH_SAVINGS_FILTER : Core.Utilities.Constants.AlertTransactionTypeDisplayName.HSA_FILTER,
                            Status = s.Status,
                            IncludeInNextAlertUpdate = s.IncludeInNextAlertUpdate,
                            AvailableBalance = s.AvailableBalance,
                            AvailableBalanceDisplayString = s.AvailableBalance.ToAmountString(),
                            IsOpened = s.IsOpen ?? false,
                            ID = s.ID,
                            AccountName = s.AccountName,
                            CurrentBalance = s.AccountBalance,
                            VendorAccountType = s.VendorAccountType,
                            AccountSubType = s.AccountSubType,
                            AccountNumber = s.AccountNumber,
                            AccountNumberDisplay = s.AccountNumberDisplay,
                            AvailableTransferAmount = s.AvailableTransferAmount
                        }).ToList(),
                });
            }

            if (investingAccounts.Count > 0)
            {
                AlertsPageViewModel.Filters.Accounts.Add(new AlertsAccountsTypeModel
                {
                    Name = "Investing",
                    AccountFollowType = AccountFollowType.Investment,
                    Accounts = investingAccounts.Where(account =>
                        account.IsOpen.HasValue && account.IsOpen.Value).Select(account =>
                        new AlertsAccountsModel
                        {
                            AccountTypeDisplayName = Core.Utilities.Constants.AlertTransactionTypeDisplayName.INVESTMENT_FILTER,
                            Status = account.Status,
                            IncludeInNextAlertUpdate = account.IncludeInNextAlertUpdate,
                            AvailableBalance = account.AvailableBalance,
                            AvailableBalanceDisplayString = account.AvailableBalance.ToAmountString(),
                            IsOpened = account.IsOpen ?? false,
                            ID = account.ID,
                            AccountName = account.AccountName,
                            CurrentBalance = account.AccountBalance,
                            VendorAccountType = account.VendorAccountType,
                            AccountSubType = account.AccountSubType,
                            AccountNumber = account.AccountNumber,
                            AccountNumberDisplay = account.AccountNumberDisplay,
                            AvailableTransferAmount = account.AvailableTransferAmount
                        }).ToList()
                });
            }

            if (managedInvestingAccounts.Count > 0)
            {
                AlertsPageViewModel.Filters.Accounts.Add(new AlertsAccountsTypeModel
                {
                    Name = "Managed Investing",
                    AccountFollowType = AccountFollowType.ManagedInvestment,
                    Accounts = managedInvestingAccounts.Where(account =>
                        account.IsOpen.HasValue && account.IsOpen.Value).Select(account =>
                        new AlertsAccountsModel
                        {
                            AccountTypeDisplayName = Core.Utilities.Constants.AlertTransactionTypeDisplayName.MANAGED_INVESTMENT_FILTER,
                            Status = account.Status,
                            IncludeInNextAlertUpdate = account.IncludeInNextAlertUpdate,
                            IsOpened = account.IsOpen ?? false,
                            ID = account.ID,
                            AccountName = account.AccountName,
                            VendorAccountType = account.VendorAccountType,
                            AccountSubType = account.AccountSubType,
                            AccountNumber = account.AccountNumber,
                            AccountNumberDisplay = account.AccountNumberDisplay,
                        }).ToList()
                });
            }

            // For each old account, the first new group holding its ID is found. Inside it, the
            // match is made by ID and, when the old name is not blank, by AccountName as well. Old
            // accounts with no match are dropped.
            foreach (var oldAccountType in oldData)
            {
                foreach (var oldAccount in oldAccountType.Accounts)
                {
                    var account = AlertsPageViewModel.Filters.Accounts.FirstOrDefault(inner => inner.Accounts.Any(predictate => predictate.ID == oldAccount.ID));
                    var found = !string.IsNullOrWhiteSpace(oldAccount.AccountName) ? account?.Accounts.FirstOrDefault(w => w.ID == oldAccount.ID && w.AccountName == oldAccount.AccountName) : account?.Accounts.FirstOrDefault(w => w.ID == oldAccount.ID);
                    if (found != null)
                    {
                        // For example, an old account with ID X, name "Joint", unselected and
                        // checked gives a new account with ID X and name "Joint" those same two
                        // flags. A renamed account keeps whatever flags it was created with.
                        found.IsSelected = oldAccount.IsSelected;
                        found.IsChecked = oldAccount.IsChecked;
                    }
                }
            }

            // If any old account was checked, the copied flags stand and the method stops here,
            // without reassigning the binding context.
            if (oldData.Any(accounts => accounts.Accounts.Any(w => w.IsChecked))) return;
            // When no old account was checked, every new account is marked selected and checked,
            // and the layout's binding context is reset.
            AlertsPageViewModel.Filters.Accounts.ForEach(t => t.Accounts.ForEach(ac =>
            {
                ac.IsSelected = true;
                ac.IsChecked = true;
            }));
            LayoutManager.LayoutDataModel.BindingContext = CachedModel;
        }

        /// <summary>
        /// Adds the account.
        /// </summary>
        /// <param name="account">Account.</param>
        /// <param name="orderId">Order identifier.</param>
        /// <param name="accountType">Account type.</param>
        private void AddAccount(VerticalAccount account, int orderId, string accountType)
        {
            _accounts.Add(new AlertsAccountsModel
            {
                AccountTypeDisplayName = account.SubType.Equals(Core.Utilities.Constants.DashboardAssetType.CHECKING, StringComparison.CurrentCultureIgnoreCase) ? Core.Utilities.Constants.AlertTransactionTypeDisplayName.CHECKING_FILTER : Core.Utilities.Constants.AlertTransactionTypeDisplayName.SAVING_FILTER,
                AccountName = account.AccountName,
                AccountNumber = account.AccountNumber,
                HasLink = account.HasLink,
                OrderId = orderId,
                AccountType = accountType,
                ID = Guid.NewGuid(),
                IsOpened = true,
                AvailableBalance = account.AvailableBalance,
                AvailableBalanceDisplayString = account.AvailableBalance.Value.ToAmountString(),
                CurrentBalance = account.Balance,
                VendorAccountType = account.SubType,
                AvailableTransferAmount = account.AvailableTransferAmount,
            });
        }
        #endregion
    }
}
