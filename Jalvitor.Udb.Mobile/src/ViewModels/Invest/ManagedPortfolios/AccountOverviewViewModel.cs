/*
 * Drives the managed-portfolio account overview screen: bindable properties raise change
 * notifications, and commands turn taps into navigation, downloads and reloads. LoadGoalsDetail
 * takes a MilestonesDetail and fills the goal list, the summary figures, the chart model, the
 * add-goal button and the wallet tile. LoadChartData then reads the chart model that
 * LoadGoalsDetail created, so it has to run after a load that had at least one goal.
 * DisplayStatements turns a DocumentResponse into dated statement rows, and each row carries
 * DownloadFileAsyncCommand, so InitializeCommands must run first. ApplyQueryAttributes and
 * RefreshAction reload the screen through RefreshCommand and the inherited LoadCommand.
 */
using Jalvitor.BankingCore.Models;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Cache.ManagedPortfolios;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.Resources;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Models.Documents.V2;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Models.Transactions;
using Rg.Plugins.Popup.Contracts;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Windows.Input;
using Xamarin.Essentials;
using Preferences = Jalvitor.Udb.Mobile.Core.Services.General.Preferences;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    public sealed partial class AccountOverviewViewModel : BaseViewModel, IQueryAttributable, ILayoutManagerDetailsSupport
    {
        /// <summary>
        /// The empty state is turned on when the chart model reports outdated data or when no
        /// statement rows were built, and turned off after a goal load or a chart that is current.
        /// </summary>
        private bool _isEmptyStateActive;
        public bool IsEmptyStateActive
        {
            get => _isEmptyStateActive;

            set
            {
                _isEmptyStateActive = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Created only in LoadGoalsDetail and only when there is at least one goal; LoadChartData
        /// and OnTimeFilterOptionSelected read the backing field directly, so with no goals ever
        /// loaded they would dereference null.
        /// </summary>
        private MPChartOverviewModel _chartOverviewModel;
        public MPChartOverviewModel ChartOverviewModel
        {
            get => _chartOverviewModel;

            set
            {
                _chartOverviewModel = value;

                OnPropertyChanged();
            }
        }

        private List<UdbMpInvestTransaction> _udbMpInvestTransaction;
        public List<UdbMpInvestTransaction> UdbMpInvestTransaction
        {
            get => _udbMpInvestTransaction;

            set
            {
                _udbMpInvestTransaction = value;

                OnPropertyChanged();
            }
        }

        private ValueMovementType _valueIndicator;

        public ValueMovementType ValueIndicator
        {
            get => _valueIndicator;

            set
            {
                _valueIndicator = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Raised and lowered around the LoadCommand call in RefreshAction, so a pull-to-refresh
        /// indicator bound to it reflects that call.
        /// </summary>
        private bool _isRefreshing;
        public bool IsRefreshing
        {
            get => _isRefreshing;

            set
            {
                _isRefreshing = value;
                OnPropertyChanged();
            }
        }

        private SaveInvestingHistory _saveInvestingHistory;
        private string _milestoneItemId;
        public string MilestoneItemId
        {
            get => _milestoneItemId;

            set
            {
                _milestoneItemId = value;

                OnPropertyChanged();
            }
        }

        private DateTime _lastUpdatedDate;
        public DateTime LastUpdatedDate
        {
            get => _lastUpdatedDate;

            set
            {
                _lastUpdatedDate = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Rebuilt on every LoadGoalsDetail call, ordered by AccountId descending; ShortGoals can
        /// later reorder it by balance, and AddGoalButtonValidation counts it.
        /// </summary>
        private ObservableCollection<MPAccountOverviewModel> _goalsList;
        public ObservableCollection<MPAccountOverviewModel> GoalsList
        {
            get => _goalsList;

            set
            {
                _goalsList = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A second collection holding the same goal items, so reordering GoalsList does not change
        /// which goal sits at index 0 here; that first entry supplies the summary figures.
        /// </summary>
        private ObservableCollection<MPAccountOverviewModel> _tempGoalsList;

        public ObservableCollection<MPAccountOverviewModel> TempGoalsList
        {
            get => _tempGoalsList;

            set
            {
                _tempGoalsList = value;

                OnPropertyChanged();
            }
        }

        private ObservableCollection<InvestActivityItem> _transactions;
        public ObservableCollection<InvestActivityItem> Transactions
        {
            get => _transactions;

            set
            {
                _transactions = value;

                OnPropertyChanged();
            }
        }

        protected ObservableCollection<JalvitorSelectorCardItem> _selectedOption;
        protected ObservableCollection<JalvitorSelectorCardItem> _cardOptions;

        private ObservableCollection<Jalvitor.Udb.Models.Accounts.ManagedPortfolioAccount> _goalsListAux;
        /// <summary>
        /// IsFiltered is derived from this list: it is true only when the list exists and has at
        /// least one entry.
        /// </summary>
        private List<OverviewFilterModel> _goalsSelected;
        public List<OverviewFilterModel> GoalsSelected
        {
            get => _goalsSelected;

            set
            {
                _goalsSelected = value;

                OnPropertyChanged();
            }
        }

        private bool _isFiltered;
        public bool IsFiltered
        {
            get => _isFiltered;

            set
            {
                _isFiltered = value;

                OnPropertyChanged();
            }
        }
        /// <summary>
        /// DisplayStatements throws when this is still null, so something must assign it before
        /// statements are shown.
        /// </summary>
        private List<TradingStatementModel> _statementModelList;


        private ObservableCollection<DataItem> _overViewChartItems;
        public ObservableCollection<DataItem> OverViewChartItems
        {
            get => _overViewChartItems;

            set
            {
                _overViewChartItems = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Filled by CreateTimeFilterOptions and set to null when the chart model is outdated,
        /// which leaves a bound segmented control with nothing to show.
        /// </summary>
        public ObservableCollection<SegmentedControlItem> TimeFilterOptions { get; set; }


        private TimeRangeFilters _selectedTimeRangeFilter;
        public TimeRangeFilters SelectedTimeRangeFilter
        {
            get => _selectedTimeRangeFilter;

            set
            {
                _selectedTimeRangeFilter = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// These backing fields, together with the account open date, are passed to the
        /// MPChartOverviewModel constructor in LoadGoalsDetail.
        /// </summary>
        private string _totalValue;
        private string _dayChange;
        private string _deposits;
        private string _withdrawals;
        private string _dividends;
        private string _dayChangeText;

        public List<TradingStatementModel> StatementModelList
        {
            get { return _statementModelList; }
            set
            {
                _statementModelList = value;
                OnPropertyChanged();
            }
        }

        private MilestonesDetail _milestonesDetail;
        private PastPerformanceResponse _pastPerformanceResponse;
        private string _dateText;

        /// <summary>
        /// Every service below is checked for null in the constructor, so an instance never holds a
        /// missing dependency.
        /// </summary>
        private readonly IErrorService _errorService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IMainThreadService _mainThreadService;
        private readonly INavigationService _navigationService;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly IClearingServiceApiHandler _clearingServiceApiHandler;
        private readonly IDocumentsApiHelper _documentsApiHelper;
        private readonly IInvestSSOHelper _investSSOHelper;
        private readonly IDialogService _dialogService;
        private readonly IPopupNavigation _popupNavigation;
        private readonly ILoadingService _loadingService;
        private readonly IResourceManager _resourceManager;
        private readonly ICacheService _cacheService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ICommandManager _commandManager;
        private readonly IPositionTypeHelper _positionTypeHelper;
        private readonly IInvestInitChartHelper _investInitChartHelper;
        private readonly IChatWithEvoHelper _chatWithEvoHelper;
        private readonly IJalvitorEliteHelper _jalvitorEliteHelper;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly IUdbManagerService _udbManagerService;
        private readonly FinancialPortal.Client.Services.ISecurityService _securityService;
        private readonly IPreferencesService _preferencesService;
        private readonly IAppResourcesService _appResourcesService;
        private readonly ITransactionsApiHandler _transactionsApiHandler;
        private readonly IDocumentsHandler _documentsHandler;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;

        /// <summary>
        /// RefreshAction clears this list in place rather than replacing it, so any binding to the
        /// same instance stays attached but sees no change notification.
        /// </summary>
        private List<UdbMpInvestTransaction> _transactionInvest;
        public List<UdbMpInvestTransaction> TransactionInvest
        {
            get => _transactionInvest;

            set
            {
                _transactionInvest = value;

                OnPropertyChanged();
            }
        }

        private Jalvitor.Udb.Models.Accounts.InvestAccountResponse _investmentAccountResponse;

        public Jalvitor.Udb.Models.Accounts.InvestAccountResponse InvestmentAccountResponse
        {
            get => _investmentAccountResponse;

            set
            {
                _investmentAccountResponse = value;

                OnPropertyChanged();
            }
        }

        private bool _showWalletTile;

        public bool ShowWalletTile
        {
            get => _showWalletTile;

            set
            {
                _showWalletTile = value;

                OnPropertyChanged();
            }
        }

        private string _adaWalletTile;
        public string AdaWalletTile
        {
            get => _adaWalletTile;

            set
            {
                _adaWalletTile = value;

                OnPropertyChanged();
            }
        }

        private decimal _walletAmount;

        public decimal WalletAmount
        {
            get => _walletAmount;

            set
            {
                _walletAmount = value;

                OnPropertyChanged();
            }
        }

        private bool _isBusyLoadInformation;
        public bool IsBusyLoadInformation
        {
            get => _isBusyLoadInformation;

            set
            {
                _isBusyLoadInformation = value;

                OnPropertyChanged();
            }
        }

        private string[] _accounts;
        private decimal _dayChangeValue;
        private decimal _dayChangePercentage;

        private bool _isErrorModalAlreadyDisplayed = false;

        private bool _isAddGoalVisible;

        public bool IsAddGoalVisible
        {
            get => _isAddGoalVisible;

            set
            {
                _isAddGoalVisible = value;

                OnPropertyChanged();
            }
        }

        private string _addGoalTextColor;
        private bool _isClickEnabled;
        private Jalvitor.Udb.Models.Transfers.HolidayDates _holidays;
        private JalvitorEliteModel _jalvitorEliteModel;
        private string _productName;
        private string _productCode;
        private string _confirmationNumber;
        private string _vestingType;
        private string _enrollmentSource;
        private IEnumerable<string> _products;
        private Guid _applicationID;
        private bool _isDocRequested;
        private int _tapCount;

        public string DateText
        {
            get => _dateText;
            set
            {
                _dateText = value;

                OnPropertyChanged();
            }
        }

        public JalvitorEliteModel JalvitorEliteModel
        {
            get => _jalvitorEliteModel;

            set
            {
                _jalvitorEliteModel = value;

                OnPropertyChanged();
            }
        }

        public TimeSpan? CachedModelLifeSpan { get; set; }

        public string AddGoalTextColor
        {
            get => _addGoalTextColor;

            set
            {
                _addGoalTextColor = value;
                OnPropertyChanged();
            }
        }

        public ICommand RefreshCommand { get; set; }

        public ICommand FilterCommand { get; set; }

        public ICommand FilterOptionSelectedCommand { get; set; }

        public ILayoutManagerDetails LayoutManagerDetails => _layoutManagerDetails;

        public bool _isSelectedAllGoals { get; set; }

        public bool IsNeededUpdateMilestones { get; set; }

        public ICommand DownloadFileAsyncCommand { get; set; }

        public ICommand ViewAllStatementsCommand { get; set; }

        public ICommand WalletTileCommand { get; set; }

        public ICommand OnSelectedGoalAsyncCommand { get; set; }

        public ICommand AddGoalTappedCommand { get; set; }

        public ICommand ViewAllTransactionsCommand { get; set; }

        public ICommand BackLeftBeforeWFIconCommand { get; set; }

        public ICommand BuyingAddFundsCommand { get; set; }

        /// <summary>
        /// Each injected service is stored after a null check; a missing one throws
        /// ArgumentNullException naming that parameter, so construction fails before any command
        /// can run.
        /// </summary>
        public AccountOverviewViewModel(
            INavigationService navigationService,
            IErrorService errorService,
            ILayoutManagerDetails layoutManagerDetails,
            IMainThreadService mainThreadService,
            IInvestApiHandler investApiHandler,
            IClearingServiceApiHandler clearingServiceApiHandler,
            IDocumentsApiHelper documentsApiHelper,
            IInvestSSOHelper investSSOHelper,
            IDialogService dialogService,
            IPopupNavigation popupNavigation,
            IResourceManager resourceManager,
            ICacheService cacheService,
            ILocalStorageKeyHandler localStorageKeyHandler,
            INightlyMaintenanceService nightlyMaintenanceService,
            ICommandManager commandManager,
            IInvestInitChartHelper investInitChartHelper,
            IPositionTypeHelper positionTypeHelper,
            IChatWithEvoHelper chatWithEvoHelper,
            IJalvitorEliteHelper jalvitorEliteHelper,
            ITransferApiHandler transferApiHandler,
            ILoadingService loadingService,
            IEnrollApiHandler enrollApiHandler,
            IApplicationProperties applicationProperties,
            ILocalStorageManager localStorageManager,
            IUdbManagerService udbManagerService,
            FinancialPortal.Client.Services.ISecurityService securityService,
            IPreferencesService preferencesService,
            IAppResourcesService appResourcesService,
            ITransactionsApiHandler transactionsApiHandler,
            IDocumentsHandler documentsHandler,
            IEnrollmentInfoHelper enrollmentInfoHelper,
            IProfileServiceApiHandler profileServiceApiHandler)
        {
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));

            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));

            _layoutManagerDetails = layoutManagerDetails ?? throw new ArgumentNullException(nameof(layoutManagerDetails));

            _mainThreadService = mainThreadService ?? throw new ArgumentNullException(nameof(mainThreadService));

            _investApiHandler = investApiHandler ?? throw new ArgumentNullException(nameof(investApiHandler));

            _clearingServiceApiHandler = clearingServiceApiHandler ?? throw new ArgumentNullException(nameof(clearingServiceApiHandler));

            _documentsApiHelper = documentsApiHelper ?? throw new ArgumentNullException(nameof(documentsApiHelper));

            _investSSOHelper = investSSOHelper ?? throw new ArgumentNullException(nameof(investSSOHelper));

            _dialogService = dialogService ?? throw new ArgumentNullException(nameof(dialogService));

            _popupNavigation = popupNavigation ?? throw new ArgumentNullException(nameof(popupNavigation));

            _resourceManager = resourceManager ?? throw new ArgumentNullException(nameof(resourceManager));

            _cacheService = cacheService ?? throw new ArgumentNullException(nameof(cacheService));

            _localStorageKeyHandler = localStorageKeyHandler ?? throw new ArgumentNullException(nameof(localStorageKeyHandler));

            _commandManager = commandManager ?? throw new ArgumentNullException(nameof(commandManager));

            _investInitChartHelper = investInitChartHelper ?? throw new ArgumentNullException(nameof(investInitChartHelper));

            _positionTypeHelper = positionTypeHelper ?? throw new ArgumentNullException(nameof(positionTypeHelper));

            _chatWithEvoHelper = chatWithEvoHelper ?? throw new ArgumentNullException(nameof(chatWithEvoHelper));

            _jalvitorEliteHelper = jalvitorEliteHelper ?? throw new ArgumentNullException(nameof(jalvitorEliteHelper));
            _transferApiHandler = transferApiHandler ?? throw new ArgumentNullException(nameof(transferApiHandler));

            _loadingService = loadingService ?? throw new ArgumentNullException(nameof(loadingService));

            _enrollApiHandler = enrollApiHandler ?? throw new ArgumentNullException(nameof(enrollApiHandler));

            _applicationProperties = applicationProperties ?? throw new ArgumentNullException(nameof(applicationProperties));

            _localStorageManager = localStorageManager ?? throw new ArgumentNullException(nameof(localStorageManager));

            _udbManagerService = udbManagerService ?? throw new ArgumentNullException(nameof(udbManagerService));

            _securityService = securityService ?? throw new ArgumentNullException(nameof(securityService));

            _preferencesService = preferencesService ?? throw new ArgumentNullException(nameof(preferencesService));

            _appResourcesService = appResourcesService ?? throw new ArgumentNullException(nameof(appResourcesService));

            _transactionsApiHandler = transactionsApiHandler ?? throw new ArgumentNullException(nameof(transactionsApiHandler));

            _documentsHandler = documentsHandler ?? throw new ArgumentNullException(nameof(documentsHandler));

            _enrollmentInfoHelper = enrollmentInfoHelper ?? throw new ArgumentNullException(nameof(enrollmentInfoHelper));

            _profileServiceApiHandler = profileServiceApiHandler ?? throw new ArgumentNullException(nameof(profileServiceApiHandler));
        }

        /// <summary>
        /// The title is lowercased before title-casing because TextInfo.ToTitleCase leaves words
        /// written entirely in capitals unchanged; lowering first turns such a word into one with
        /// only its first letter capitalised, using the current culture's casing rules.
        /// </summary>
        public override sealed void OnAppearing()
        {
            ResourcesMessagingCenter.SendNavigateToNewView(this, AppResourcesHelpers.CurrentCulture.TextInfo.ToTitleCase(AppResources.AccountOverviewTitle.ToLower()));

            GetSelectionInflightCards();
        }

        /// <summary>
        /// Reloads only when the tab-selection key is present and equals the multi-goals tab
        /// constant; a missing key leaves the out value null, which the IsNullOrEmpty check
        /// absorbs.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query != null)
            {
                query.TryGetValue(QueryAttributeKeys.TabSelection, out string selectectedTab);

                if (!string.IsNullOrEmpty(selectectedTab) && selectectedTab == ManagedPortfoliosConstants.InvestMPTultiGoalsTabToGo)
                {
                    // RefreshCommand is only assigned in InitializeCommands, so that must already
                    // have run; the true argument is ignored because RefreshAction never reads its
                    // parameter.
                    RefreshCommand.Execute(true);
                }
            }
        }

        public override sealed void InitializeCommands()
        {
            // The ?? keeps any command already assigned, so calling this method again does not
            // swap out instances the view is already bound to.
            RefreshCommand = RefreshCommand ?? _commandManager.GetOrAdd(nameof(RefreshCommand), RefreshAction);

            FilterCommand = FilterCommand ?? _commandManager.GetOrAdd(nameof(FilterCommand), OnFilterCommand);

            FilterOptionSelectedCommand = FilterOptionSelectedCommand ?? _commandManager.GetOrAdd(nameof(FilterOptionSelectedCommand), OnFilterOptionSelected);

            // The typed overload delivers the tapped TradingStatementModel as the parameter;
            // DisplayStatements copies this exact instance into every row it builds.
            DownloadFileAsyncCommand = DownloadFileAsyncCommand ?? _commandManager.GetOrAdd<TradingStatementModel>(nameof(DownloadFileAsyncCommand), OnDownloadFileAsyncCommand);

            ViewAllStatementsCommand = ViewAllStatementsCommand ?? _commandManager.GetOrAdd(nameof(ViewAllStatementsCommand), OnViewAllStatementsCommand);

            WalletTileCommand = WalletTileCommand ?? _commandManager.GetOrAdd(nameof(WalletTileCommand), OnWalletTileCommand);

            OnSelectedGoalAsyncCommand = OnSelectedGoalAsyncCommand ?? _commandManager.GetOrAdd(nameof(OnSelectedGoalAsyncCommand), OnSelectedGoal);

            AddGoalTappedCommand = AddGoalTappedCommand ?? _commandManager.GetOrAdd(nameof(AddGoalTappedCommand), OnAddGoalTappedCommand);

            ViewAllTransactionsCommand = ViewAllTransactionsCommand ?? _commandManager.GetOrAdd(nameof(ViewAllTransactionsCommand), OnViewAllTransactionsCommand);

            BackLeftBeforeWFIconCommand = BackLeftBeforeWFIconCommand ?? _commandManager.GetOrAdd(nameof(BackLeftBeforeWFIconCommand), OnBackBeforeWFIconCommand);

            BuyingAddFundsCommand = BuyingAddFundsCommand ?? _commandManager.GetOrAdd(nameof(BuyingAddFundsCommand), OpenBuyingAddFundsCommand);
        }

        public override sealed void Initialize()
        {
            // The flag is stored as text; when the key is absent the lowercase "false" default is
            // converted, so balance protection stays off.
            IsSecurityEnabled = Preferences.Get(StorageKeysConstants.IsBalanceProtectionEnabled, ManagedPortfoliosConstants.FalseLowerCase).ToBool();
        }

        /// <summary>
        /// Null input throws before any state changes; otherwise the method sets the total,
        /// rebuilds both goal collections, saves the goals to preferences, and derives the summary,
        /// chart model, add-goal button and wallet tile from them.
        /// </summary>
        public void LoadGoalsDetail(MilestonesDetail milestonesDetail)
        {
            if (milestonesDetail is null)
            {
                throw new ArgumentNullException(nameof(milestonesDetail));
            }

            IsLoading = true;

            // The deposit value is formatted as currency with two decimals in the current culture,
            // so 1234.5 becomes "$1,234.50" under en-US.
            TotalValue = string.Format("{0:C2}", _positionTypeHelper.GetDepositValue(milestonesDetail));

            if (milestonesDetail is not null && milestonesDetail.Milestones.Count > 0)
            {
                // Each milestone is wrapped with the same progress bar (the last one, or null when
                // there is none) and the parent account, and goals are ordered by AccountId
                // descending.
                GoalsList = new ObservableCollection<MPAccountOverviewModel>(milestonesDetail.Milestones
                    .OrderByDescending(m => m.AccountId)
                    .Select(x => new MPAccountOverviewModel(milestonesDetail.ProgressBars.LastOrDefault(), x, milestonesDetail.Account)));

                // A new collection over the same items, so later reordering of GoalsList leaves
                // TempGoalsList's order intact.
                TempGoalsList = new ObservableCollection<MPAccountOverviewModel>(GoalsList);

                // The goals are kept for the screens that read them (the transactions, the filter).
                _preferencesService.Set(Core.ResourceStrings.LocalStorageKeys.AllAccountsInfo, Newtonsoft.Json.JsonConvert.SerializeObject(GoalsList));

                // For example, a null GoalsSelected or an empty one gives false, and one selected
                // goal gives true.
                IsFiltered = GoalsSelected?.Any() ?? false;
            }
            else
            {
                // With no milestones, both collections become empty and filtering is cleared, so
                // the summary block below is skipped.
                GoalsList = new ObservableCollection<MPAccountOverviewModel>();

                TempGoalsList = new ObservableCollection<MPAccountOverviewModel>(GoalsList);

                IsFiltered = false;
            }

            // The summary comes from the first goal, the one with the highest AccountId; each
            // missing figure falls back to MoonCollections.Money.
            if (TempGoalsList?.Count > 0)
            {
                DayChange = TempGoalsList[0].DayChange ?? MoonCollections.Money;

                Deposits = TempGoalsList[0].Deposits ?? MoonCollections.Money;

                Withdrawals = TempGoalsList[0].Withdrawals ?? MoonCollections.Money;

                Dividends = TempGoalsList[0].Dividends ?? MoonCollections.Money;

                // The chart model is replaced only here, so a load with no goals keeps whatever
                // chart model an earlier load created.
                ChartOverviewModel = new MPChartOverviewModel(_totalValue, _dayChange, _deposits, _withdrawals, _dividends, milestonesDetail.Account.OpenDate);
            }

            // GoalsList is never null at this point, since both branches above assign it.
            AddGoalButtonValidation(GoalsList);

            FillWallet(milestonesDetail);

            // Cleared after every successful load; LoadChartData may turn it back on if the chart
            // data is outdated.
            IsEmptyStateActive = false;
        }

        /// <summary>
        /// The add-goal action is offered below ten goals: nine goals show it in Tertiary40, while
        /// ten or more hide it and grey the text with Neutral50.
        /// </summary>
        private void AddGoalButtonValidation(IEnumerable<MPAccountOverviewModel> milestones)
        {
            if (milestones.ToList().Count < 10)
            {
                IsAddGoalVisible = true;

                AddGoalTextColor = MoonColor.Tertiary40;
            }
            else
            {
                IsAddGoalVisible = false;

                AddGoalTextColor = MoonColor.Neutral50;
            }
        }

        /// <summary>
        /// The tile appears only when the detail carries VirtualCash; when it is hidden,
        /// WalletAmount and AdaWalletTile keep their previous values.
        /// </summary>
        public void FillWallet(MilestonesDetail milestonesDetail)
        {
            if (milestonesDetail is not null && milestonesDetail.VirtualCash is not null)
            {
                ShowWalletTile = true;

                WalletAmount = milestonesDetail.VirtualCash.WalletAmount;

                AdaWalletTile = _appResourcesService.GetResource<string>(InvestResource.ADAWalletTileAccountOverview);
            }
            else
            {
                ShowWalletTile = false;
            }
        }

        /// <summary>
        /// Any open popup is closed first, one PopAsync for the top page, and then the page-level
        /// and row-level loading flags wrap the download of the document identified by
        /// DocumentGroupKey.
        /// </summary>
        public async void OnDownloadFileAsyncCommand(TradingStatementModel tradingStatementModel)
        {
            if (tradingStatementModel is null)
            {
                throw new ArgumentNullException(nameof(tradingStatementModel));
            }

            if (_popupNavigation.PopupStack.Any())
            {

                await _popupNavigation.PopAsync();
            }

            try
            {
                IsLoading = true;

                tradingStatementModel.IsLoading = true;

                // The download is keyed only by the row's DocumentGroupKey, which
                // DisplayStatements copied from the source document.
                await _documentsHandler.DownloadDocumentV2Async(tradingStatementModel.DocumentGroupKey);

                IsLoading = false;

                tradingStatementModel.IsLoading = false;
            }
            catch (Exception ex)
            {
                // Exceptions from the popup close are outside this try; only failures in the flag
                // changes and the download reach the error service.
                _errorService.Handle(ex);
            }
        }

        /// <summary>
        /// Builds one statement row per document, newest first, with read or unread styling; it
        /// throws if the statement list was never assigned or if the response is null.
        /// </summary>
        public void DisplayStatements(DocumentResponse documentResponse)
        {
            if (_statementModelList is null)
            {
                throw new ArgumentNullException(nameof(_statementModelList));
            }

            if (documentResponse is null)
            {
                throw new ArgumentNullException(nameof(documentResponse));
            }

            try
            {
                // Replacing the list raises the property change now, while the list is still
                // empty; rows are then added to this same instance.
                StatementModelList = new List<TradingStatementModel>();

                var dayListTemp = new List<DateTime>();

                // Documents are processed in descending Date order, so the newest statement is
                // added first.
                foreach (var document in documentResponse.Documents.OrderByDescending(x => x.Date))
                {
                    // The read flag picks the styling below: unread rows get OpenBlue border and
                    // status colours with a Neutral100 name, while read rows get Neutral20 and
                    // Neutral50.
                    var status = _preferencesService.HaveRead(document.DocumentGroupKey);

                    var fullDateTemp = DateTimeParser.ParseDateFromFullDate7(document.Date);

                    dayListTemp.Add(fullDateTemp);

                    // A one-item list is built so it can be passed to AddRange inside the
                    // main-thread callback.
                    var statmentListTemp = new List<TradingStatementModel>()
                    {
                        new TradingStatementModel()
                        {
                            // Every row gets the account number of the manager service's current
                            // account, not one taken from the document.
                            AccountId = _udbManagerService.Account.AccountNumber,

                            DocumentGroupKey = document.DocumentGroupKey,

                            DownloadFileAsyncCommand = DownloadFileAsyncCommand,

                            NameValue = $"{ConvertStringDocumentNameToCorrectName(document.DocType)} {document.Date}",

                            NameLength = ConvertStringDocumentNameToCorrectName(document.DocType).Length,

                            IdValue = document.DocumentGroupKey,

                            FullDateVar = document.Date,

                            Day = DateTimeParser.ParseDate(document.Date),

                            Month = DateTimeParser.ParseDate2(document.Date),

                            Year = DateTimeParser.ParseDateFromFullDate5(document.Date).ToString(MoonDates.MMMM_yyyy).Split(AppResourcesHelpers.CurrentCulture.TextInfo.ListSeparator.ToCharArray()).LastOrDefault(),

                            Key = Convert.ToDateTime(fullDateTemp.ToString(MoonDates.MM_dd_yyyy)).ToString(MoonDates.MMMM_yyyy).ToUpper(),

                            StatusBorderColor = !status ? MoonColor.OpenBlue : MoonColor.Neutral20,

                            StatusColor = !status ? MoonColor.OpenBlue : MoonColor.Neutral20,

                            NameColor = !status ? MoonColor.Neutral100 : MoonColor.Neutral50,

                            Status = status,
                        }
                    };

                    // The append is posted to the main thread, so rows land on the UI thread in
                    // the same newest-first order the loop visits them.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        StatementModelList.AddRange(statmentListTemp);
                    });
                }

                // NumericConstants.IntegerZero is compared with <=, so the empty state shows when
                // the counted list has no rows.
                IsEmptyStateActive = _statementModelList.Count <= NumericConstants.IntegerZero;

                IsLoading = false;
            }
            catch (Exception ex)
            {
                _errorService.Handle(ex);
            }
        }

        /// <summary>
        /// Clears cached transactions, raises the refreshing flag, runs the inherited LoadCommand
        /// and then lowers the flag; the command parameter is not used.
        /// </summary>
        private void RefreshAction(object obj)
        {
            if (_transactionInvest is not null)
            {
                _transactionInvest.Clear();
            }

            IsRefreshing = true;


            LoadCommand.Execute(null);

            IsRefreshing = false;
        }

        /// <summary>
        /// Orders by TradeDate descending and wraps each transaction in an InvestActivityItem,
        /// replacing the whole bound collection rather than editing it.
        /// </summary>
        private void LoadTransactions(IEnumerable<UdbMpInvestTransaction> transactions)
        {
            var tempTransactions = transactions.OrderByDescending(x => x.TradeDate);

            Transactions = new ObservableCollection<InvestActivityItem>(tempTransactions.Select(x => new InvestActivityItem(x)));
        }

        /// <summary>
        /// Does nothing for a null response; otherwise it seeds the chart from the earliest summary
        /// date and then either shows the empty state or pushes the range totals to
        /// DisplayInfoChart.
        /// </summary>
        private void LoadChartData(PastPerformanceResponse pastPerformanceResponse)
        {
            if (pastPerformanceResponse is not null)
            {

                // The start date comes from the first balance summary entry, or from the first
                // value summary entry when there are no balance entries.
                _chartOverviewModel.StartingPortfolioDate = pastPerformanceResponse.BalanceSummary.FirstOrDefault()?.Date
                    ?? pastPerformanceResponse.ValueSummary.FirstOrDefault()?.Date;

                // FirstCommand must run before DataItems is copied, because OverViewChartItems is
                // built from the chart model's items right after it.
                _chartOverviewModel.FirstCommand.Execute(_chartOverviewModel.StartingPortfolioDate);

                OverViewChartItems = new ObservableCollection<DataItem>(_chartOverviewModel.DataItems);

                if (_chartOverviewModel.Outdated)
                {

                    // An outdated chart drops the time filter segments and shows the empty state,
                    // returning before DisplayInfoChart is called.
                    TimeFilterOptions = null;

                    IsEmptyStateActive = true;

                    return;
                }

                IsEmptyStateActive = false;

                // The range runs from the first to the last WallQuery point, with the last point's
                // value and the sum of all nominal values; points with nominal values 100, -20 and
                // 50 give 130.
                DisplayInfoChart(_chartOverviewModel.WallQuery().FirstOrDefault().Date, _chartOverviewModel.WallQuery().LastOrDefault().Date,
                    _chartOverviewModel.WallQuery().LastOrDefault().Value,
                    (decimal)_chartOverviewModel.WallQuery().Sum(x => x.NominalValue));
            }
        }

        /// <summary>
        /// Ignored when the chart data is outdated; otherwise each filter runs the matching range
        /// command on the chart model, and an unmatched value does nothing.
        /// </summary>
        private void OnTimeFilterOptionSelected(TimeRangeFilters filter)
        {

            if (_chartOverviewModel.Outdated)
            {
                return;
            }

            switch (filter)
            {
                case TimeRangeFilters.ThisMonth:
                    _chartOverviewModel.ThisMonthCommand.Execute(null);
                    break;
                case TimeRangeFilters.Year:
                    _chartOverviewModel.YearDateCommand.Execute(null);
                    break;
                case TimeRangeFilters.Last3Months:
                    _chartOverviewModel.Last3MonthDateCommand.Execute(null);
                    break;
                case TimeRangeFilters.Last6Months:
                    _chartOverviewModel.Last6MonthDateCommand.Execute(null);
                    break;
                case TimeRangeFilters.Last12Months:
                    _chartOverviewModel.Last12MonthDateCommand.Execute(null);
                    break;
                case TimeRangeFilters.All:
                    _chartOverviewModel.AllDateCommand.Execute(null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Two segments with ids 1 and 2, labelled by the Week and Month keys, whose value text is
        /// the enum name, "ThisMonth" or "Year".
        /// </summary>
        private void CreateTimeFilterOptions()
        {
            TimeFilterOptions = new ObservableCollection<SegmentedControlItem>
            {
                new SegmentedControlItem(1, UserCollectionKeys.Week, TimeRangeFilters.ThisMonth.ToString()),

                new SegmentedControlItem(2, UserCollectionKeys.Month, TimeRangeFilters.Year.ToString()),
            };
        }

        /// <summary>
        /// Sorts by CurrentBalance descending into a new collection, so balances 50, 300 and 120
        /// become 300, 120 and 50; TempGoalsList keeps its own order.
        /// </summary>
        private void ShortGoals()
        {
            var copyElements = GoalsList.OrderByDescending(x => x.CurrentBalance).Select(x => x).ToList();

            GoalsList = new ObservableCollection<MPAccountOverviewModel>(copyElements);
        }

        /// <summary>
        /// Ignores taps while a previous tap is still navigating or while the add-goal action is
        /// hidden at ten or more goals, then disables clicks until navigation returns.
        /// </summary>
        private async void OnAddGoalTappedCommand(object obj)
        {
            if (IsClickEnabled == false)
            {
                return;
            }

            if (IsAddGoalVisible == false)
            {
                return;
            }

            IsClickEnabled = false;

            // The receiving page reads these values by their literal key strings, so renaming a
            // key here breaks what that page receives.
            var dictionaryParameters = new Dictionary<string, object>()
            {
                {
                    "InvestmentAccountResponse",
                    InvestmentAccountResponse
                },
                {
                    "ParameterForCancelQQ",
                    true
                },
            };

            await _navigationService.NavigateToAccountSelection(dictionaryParameters);

            // Clicks are re-enabled only after the navigation task completes.
            IsClickEnabled = true;
        }
    }
}
