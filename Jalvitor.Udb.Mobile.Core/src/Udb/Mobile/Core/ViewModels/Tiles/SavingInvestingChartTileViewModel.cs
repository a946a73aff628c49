using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Mobile.Core.Resources.Strings;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.IXDEZO;
using Syncfusion.SfChart.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using AccountStatus = Jalvitor.Udb.Models.Enums.AccountStatus;
using Account = Jalvitor.Udb.Models.Accounts.VerticalAccount;
using static Jalvitor.Udb.Models.Accounts.Enums.UdbClearingAccountType;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class SavingInvestingChartTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        #region Variables

        private readonly Interfaces.Helpers.Api.IPlanSavingAndInvestingApiHandler _planSavingsAndInvestmentApiHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly ILayoutManager _layoutManager;
        private readonly IResourceManager _resourceManager;
        private DateTime aggregatedSince;
        private ObservableCollection<PfmNetworth> _netWorthChartData;
        private decimal _amount;
        private bool _equalIconIsVisible;
        private decimal _percentage;
        private string _text;
        private ValueMovementType _valueIndicator;
        private string _totalNetWorthValue;
        private int _chartInterval;
        private DateTimeIntervalType _chartIntervalType;
        private double _minValue;
        private double _maxValue;
        private bool _hasInvestmentAccounts;
        private bool _hasRetirementAccounts;
        private bool _hasSavingsAccounts;
        private Style _valueMovementControlStyle;
        private bool _isInvertedColors;
        private bool _isAmountVisible;
        private bool _isPercentageVisible;
        private decimal? TotalAssets;
        private CancellationTokenSource _throttleCtsTimeFilter;
        private CancellationTokenSource _throttleCtsTabOptions;
        public static List<long> AggregatedAccountsIds = new List<long>();
        public static List<string> FilteredAccountNumbers = new List<string>();
        private string EmptyValueChart => "--";

        private bool _isChartVisible;

        private int _chartDefaultHeight;

        public static DateTimeIntervalType StaticChartIntervalType;

        private ObservableCollection<SegmentedControlItem> _tabOptions;

        private ICommand _filterOptionSelectedCommand;

        private ObservableCollection<SegmentedControlItem> _timeFilterOptions;

        private ICommand _tabOptionSelectedCommand;

        public EventHandler TransactionSelectedTimePeriod;

        private static SavingInvestTabOption _tabOption;

        private NetworthInterval _timeSelected;

        public bool IsChartVisible
        {
            set
            {
                _isChartVisible = value;
                OnPropertyChanged();
            }
        }

        public int ChartDefaultHeight
        {
            set
            {
                _chartDefaultHeight = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<SegmentedControlItem> TabOptions
        {
            get => _tabOptions;
            set
            {
                _tabOptions = value;
                OnPropertyChanged();
            }
        }

        public ICommand FilterOptionSelectedCommmand
        {
            set
            {
                _filterOptionSelectedCommand = value;
                OnPropertyChanged();
            }
        }

        public DateTimeIntervalType ChartIntervalType
        {
            set
            {
                _chartIntervalType = value;
                OnPropertyChanged();
            }
        }


        public ObservableCollection<SegmentedControlItem> TimeFilterOptions
        {
            get => _timeFilterOptions;
            set
            {
                _timeFilterOptions = value;
                OnPropertyChanged();
            }
        }

        public ICommand TabOptionSelectedCommand
        {
            set
            {
                _tabOptionSelectedCommand = value;
                OnPropertyChanged();
            }
        }

        public ILayoutManager LayoutManager => _layoutManager;

        public bool HasInvestmentAccounts
        {
            set
            {
                _hasInvestmentAccounts = value;
                OnPropertyChanged();
            }
        }

        public bool HasRetirementAccounts
        {
            set
            {
                _hasRetirementAccounts = value;
                OnPropertyChanged();
            }
        }

        public string TotalNetWorthValue
        {
            get => _totalNetWorthValue;
            set
            {
                _totalNetWorthValue = value;
                OnPropertyChanged();
            }
        }

        public bool HasSavingsAccounts
        {
            set
            {
                _hasSavingsAccounts = value;
                OnPropertyChanged();
            }
        }

        public Style ValueMovementControlStyle
        {
            set
            {
                _valueMovementControlStyle = value;
                OnPropertyChanged();
            }
        }

        public bool IsInvertedColors
        {
            set
            {
                _isInvertedColors = value;
                OnPropertyChanged();
            }
        }

        public static SavingInvestTabOption TabOption
        {
            get => _tabOption;
            set
            {
                _tabOption = value;
            }
        }

        public NetworthInterval TimeSelected
        {
            set
            {
                _timeSelected = value;
            }
        }
        #endregion

        public SavingInvestingChartTileViewModel(
            ILayoutManager layoutManager,
            IPlanSavingAndInvestingApiHandler planSavingAndInvestingApiHandler,
            ILocalCacheHelper localCacheHelper,
            IResourceManager resourceManager)
        {
            _layoutManager = layoutManager;
            _planSavingsAndInvestmentApiHandler = planSavingAndInvestingApiHandler;
            _localCacheHelper = localCacheHelper;
            _resourceManager = resourceManager;
        }

        #region Inits

        public sealed override void Init()
        {
            InitTabOptions();
            InitCommands();
            _throttleCtsTimeFilter = new CancellationTokenSource();
            _throttleCtsTabOptions = new CancellationTokenSource();
        }

        public void InitTabOptions()
        {
            TabOptions = new ObservableCollection<SegmentedControlItem>()
            {
                new SegmentedControlItem{Text = _resourceManager.GetResourceValue(AppResources.SavingAndInvestingTab_NetworthText), ItemCommandType = ItemCommandType.Network, IsSelected = true},
                new SegmentedControlItem{Text = _resourceManager.GetResourceValue(AppResources.SavingAndInvestingTab_SavingsText), ItemCommandType = ItemCommandType.Saving},

            };
            _tabOptions.AddRange((LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Any(x => x.IsExternalAccount == false && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded)
                ? new[] { new SegmentedControlItem { Text = _resourceManager.GetResourceValue(AppResources.SavingAndInvestingTab_InvestingText), ItemCommandType = ItemCommandType.Investing } }
                : new[] { new SegmentedControlItem { Text = _resourceManager.GetResourceValue(AppResources.SavingAndInvestingTab_DiscoverText), ItemCommandType = ItemCommandType.Discover } });
            _tabOptions.AddRange((LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Any(x => x.IsExternalAccount == false && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded)
                ? new[] { new SegmentedControlItem { Text = _resourceManager.GetResourceValue(AppResources.SavingAndInvestingTab_RetirementText), ItemCommandType = ItemCommandType.Retirement } }
                : new[] { new SegmentedControlItem { Text = _resourceManager.GetResourceValue(AppResources.SavingAndInvestingTab_OpenText), ItemCommandType = ItemCommandType.Open } });
        }

        public void SetDataModelCacheKey(SavingInvestTabOption tabOption, NetworthInterval networthInterval, List<long> AggregatedAccountsIds, List<string> AccountNumbers)
        {
            TabOption = tabOption;
            TimeSelected = networthInterval;
            SavingInvestingChartTileViewModel.AggregatedAccountsIds = AggregatedAccountsIds;
            FilteredAccountNumbers = AccountNumbers;
        }


        #endregion

        private void OnTimeFilterOptionSelected(object arg)
        {
            try
            {
                PreventMultipleClicksAndExecFunc(_throttleCtsTimeFilter, async () =>
                {
                    var planSavingAndInvestingResponse = new PlanSavingAndInvestingResponse();
                    bool timeFilterOptionChanged = false;
                    var optionFromPreference = Preferences.Get(nameof(NetworthInterval), NetworthInterval.Today.ToString());
                    var selectedTimeFilter = (SegmentedControlItem)arg;
                    var optionSelected = selectedTimeFilter.ItemCommandType;
                    if (selectedTimeFilter.IsSelected)
                    {
                        return;
                    }
                    for (var i = 0; i < _timeFilterOptions.Count; i++)
                    {
                        _timeFilterOptions[i].IsSelected = _timeFilterOptions[i].ItemCommandType.Equals(optionSelected);
                        if (_timeFilterOptions[i].IsSelected && _timeFilterOptions[i].ItemCommandType.ToString() != _timeSelected.ToString())
                        {
                            timeFilterOptionChanged = true;
                            Preferences.Set(nameof(NetworthInterval), _timeFilterOptions[i].ItemCommandType.ToString());
                            SetDataModelCacheKey(_tabOption, _timeSelected, AggregatedAccountsIds, FilteredAccountNumbers);
                        }
                    }
                    if (timeFilterOptionChanged == false && (NetworthInterval)Enum.Parse(typeof(NetworthInterval), optionFromPreference) == _timeSelected)
                    {
                        planSavingAndInvestingResponse = await GetCachedData(CancellationToken.None);
                        return;
                    }
                    IsBusy = true;
                    var dataModelAggregation = await _localCacheHelper.TryGetFromAbsoluteAsync<PlanSavingAndInvestingResponseDataModel>(CacheKeys.PlanSavingAndInvestingResponse);
                    var dataModelFilteredAccounts = await _localCacheHelper.TryGetFromAbsoluteAsync<PlanSavingAndInvestingResponseDataModel>(CacheKeys.PlanSavingAndInvestingResponseFiltered.Replace("{tabOption}", _tabOption.ToString()));
                    PlanSavingAndInvestingResponseDataModel planSavingAndInvestingResponseDataModel;
                    if (AggregatedAccountsIds == null || AggregatedAccountsIds.Count == 0)
                    {
                        if (dataModelAggregation != null)
                        {
                            planSavingAndInvestingResponseDataModel = (PlanSavingAndInvestingResponseDataModel)dataModelAggregation;
                            planSavingAndInvestingResponse = planSavingAndInvestingResponseDataModel.PlanSavingAndInvestingResponse;
                        }
                        else
                        {
                            await _planSavingsAndInvestmentApiHandler.UpdateCache(AggregatedAccountsIds, _tabOption, _timeSelected, Constants.ApiPagingValues.StartPage, ApiConstants.PlanSavingAndInvestingResponse, 100, FilteredAccountNumbers);
                            dataModelAggregation = await _localCacheHelper.TryGetFromAbsoluteAsync<PlanSavingAndInvestingResponseDataModel>(CacheKeys.PlanSavingAndInvestingResponse);
                            planSavingAndInvestingResponseDataModel = (PlanSavingAndInvestingResponseDataModel)dataModelAggregation;
                            planSavingAndInvestingResponse = planSavingAndInvestingResponseDataModel.PlanSavingAndInvestingResponse;
                        }
                    }
                    if (dataModelFilteredAccounts != null && FilteredAccountNumbers.Count > 0)
                    {
                        planSavingAndInvestingResponseDataModel = (PlanSavingAndInvestingResponseDataModel)dataModelFilteredAccounts;
                        planSavingAndInvestingResponse = planSavingAndInvestingResponseDataModel.PlanSavingAndInvestingResponse;
                    }
                    else
                    {
                        await _planSavingsAndInvestmentApiHandler.UpdateCache(AggregatedAccountsIds, _tabOption, _timeSelected, Constants.ApiPagingValues.StartPage, ApiConstants.PlanSavingAndInvestingResponse, 100, FilteredAccountNumbers);
                        dataModelAggregation = await _localCacheHelper.TryGetFromAbsoluteAsync<PlanSavingAndInvestingResponseDataModel>(CacheKeys.PlanSavingAndInvestingResponseFiltered.Replace("{tabOption}", _tabOption.ToString()));
                        planSavingAndInvestingResponseDataModel = (PlanSavingAndInvestingResponseDataModel)dataModelAggregation;
                        planSavingAndInvestingResponse = planSavingAndInvestingResponseDataModel.PlanSavingAndInvestingResponse;
                    }
                    
                    LoadData(planSavingAndInvestingResponse);
                    IsBusy = false;
                });
            }
            catch(Exception ex)
            {
#if DEBUG
                ExceptionTrackingHelper.TrackException(ex, "Executing SavingInvestingChartTileViewModel.OnTimeFilterOptionSelected()");
#endif
                Logger.Debug(ex.ToString());
                IsBusy = false;
            }
        }

        private void PreventMultipleClicksAndExecFunc(CancellationTokenSource cancellationTokenSource, Func<Task> task, double delay = 400)
        {
            cancellationTokenSource?.Cancel();
            cancellationTokenSource = new CancellationTokenSource();
            Task.Delay(TimeSpan.FromMilliseconds(delay), cancellationTokenSource.Token)
                .ContinueWith(a => task(),
                    CancellationToken.None,
                    TaskContinuationOptions.OnlyOnRanToCompletion,
                    TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void LoadData(PlanSavingAndInvestingResponse planSavingAndInvestingResponse)
        {
            switch (_tabOption)
            {
                case SavingInvestTabOption.Networth:
                    {
                        HasInvestmentAccounts = true;
                        HasRetirementAccounts = true;
                        HasSavingsAccounts = true;
                        _netWorthChartData = new ObservableCollection<PfmNetworth>(planSavingAndInvestingResponse.PlanNetworth.PfmNetworth);
                        aggregatedSince = new DateTimeOffset(planSavingAndInvestingResponse.PlanNetworth.AggregatedSince).LocalDateTime;
                        List<BankAccount> bankAccountsChecking = new List<BankAccount>();
                        List<BankAccount> bankAccountsSavings = new List<BankAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            bankAccountsChecking = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsChecking && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                            bankAccountsSavings = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsSavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                        }
                        else
                        {
                            bankAccountsChecking = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsChecking && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                            bankAccountsSavings = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsSavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }

                        List<SelfDirectedTradingAccount> savingAccounts = new List<SelfDirectedTradingAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            savingAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.Type == ClearingAccountType.ISavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                        }
                        else
                        {
                            savingAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.Type == ClearingAccountType.ISavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }
                        List<SelfDirectedTradingAccount> investmentAccounts = new List<SelfDirectedTradingAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            investmentAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.Type is ClearingAccountType.Individual or ClearingAccountType.Joint or ClearingAccountType.BrokerageNonCustodialAccount && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                        }
                        else
                        {
                            investmentAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.Type is ClearingAccountType.Individual or ClearingAccountType.Joint or ClearingAccountType.BrokerageNonCustodialAccount && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }
                        List<SelfDirectedTradingAccount> retirementAccounts = new List<SelfDirectedTradingAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            retirementAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.IsRetirementAccount && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => (AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId)) || (FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber))).ToList();
                        }
                        else
                        {
                            retirementAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.IsRetirementAccount && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }
                        string[] core = { "USD", "cUSD", "Cash" };

                        foreach (var cashBalance in bankAccountsChecking)
                        {
                            foreach (var pma in cashBalance.ManagedPortfolioAccounts)
                            {
                                if (!core.Any(x => pma.Security[0].Name.Contains(x)))
                                {
                                    HasInvestmentAccounts = false;
                                }
                            }
                        }
                        foreach (var cashBalance in savingAccounts)
                        {
                            foreach (var pma in cashBalance.ManagedPortfolioAccounts)
                            {
                                if (!core.Any(x => pma.Security[0].Name.Contains(x)))
                                {
                                    HasSavingsAccounts = false;
                                }
                            }
                        }

                        
                        TotalAssets = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).Where(x => x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded)
                            .Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).Sum(x => x.AccountBalance);

                        TotalNetWorthValue = TotalAssets.HasValue && TotalAssets > 0 ? StringExtension.StringWithCurrencyFormat(decimal.Parse(TruncateAmountToTwoDecimals((decimal)TotalAssets))) : "0.00";
                        break;
                    }
                case SavingInvestTabOption.Savings:
                    {
                        List<BankAccount> bankAccountsChecking = new List<BankAccount>();
                        List<BankAccount> bankAccountsSavings = new List<BankAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            bankAccountsChecking = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsChecking && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                            bankAccountsSavings = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsSavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                        }
                        else
                        {
                            bankAccountsChecking = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsChecking && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                            bankAccountsSavings = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsSavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }

                        HasInvestmentAccounts = true;
                        HasRetirementAccounts = true;
                        HasSavingsAccounts = true;
                        _netWorthChartData = new ObservableCollection<PfmNetworth>(planSavingAndInvestingResponse.PlanSavings.PfmNetworth);
                        aggregatedSince = new DateTimeOffset(planSavingAndInvestingResponse.PlanSavings.AggregatedSince).LocalDateTime;
                        List<SelfDirectedTradingAccount> savingAccounts = new List<SelfDirectedTradingAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            savingAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && (x.IsSavingsAccount || x.Type == ClearingAccountType.ISavings) && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                        }
                        else
                        {
                            savingAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && (x.IsSavingsAccount || x.Type == ClearingAccountType.ISavings) && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }


                        HasInvestmentAccounts = true;
                        HasRetirementAccounts = true;
                        HasSavingsAccounts = true;
                        string[] core = { "USD", "cUSD", "Cash" };
                        foreach (var cashBalance in bankAccountsChecking)
                        {
                            foreach (var pma in cashBalance.ManagedPortfolioAccounts)
                            {
                                if (!core.Any(x => pma.Security[0].Name.Contains(x)))
                                {
                                    HasInvestmentAccounts = false;
                                }
                            }
                        }

                        foreach (var cashBalance in savingAccounts)
                        {
                            foreach (var pma in cashBalance.ManagedPortfolioAccounts)
                            {
                                if (!core.Any(x => pma.Security[0].Name.Contains(x)))
                                {
                                    HasSavingsAccounts = false;
                                }
                            }
                        }


                        TotalAssets = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).Where(x => x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded)
                            .Where(x => x.Type == ClearingAccountType.ISavings ||
                                        (x is BankAccount && ((BankAccount)x).IsSavings == true)).Where(x =>
                                AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) ||
                                FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).Sum(x => x.AccountBalance);

                        TotalNetWorthValue = TotalAssets.HasValue ? StringExtension.StringWithCurrencyFormat(decimal.Parse(TruncateAmountToTwoDecimals((decimal)TotalAssets))) : "0.00";
                        break;
                    }
                case SavingInvestTabOption.Investing:
                    {
                        List<BankAccount> bankAccountsChecking = new List<BankAccount>();
                        List<BankAccount> bankAccountsSavings = new List<BankAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            bankAccountsChecking = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsChecking && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                            bankAccountsSavings = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsSavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                        }
                        else
                        {
                            bankAccountsChecking = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsChecking && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                            bankAccountsSavings = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsSavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }

                        List<SelfDirectedTradingAccount> savingAccounts = new List<SelfDirectedTradingAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            savingAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.Type == ClearingAccountType.ISavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                        }
                        else
                        {
                            savingAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.Type == ClearingAccountType.ISavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }

                        List<SelfDirectedTradingAccount> investmentAccounts = new List<SelfDirectedTradingAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            investmentAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.Type is ClearingAccountType.Individual or ClearingAccountType.Joint or ClearingAccountType.BrokerageNonCustodialAccount && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                        }
                        else
                        {
                            investmentAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.Type is ClearingAccountType.Individual or ClearingAccountType.Joint or ClearingAccountType.BrokerageNonCustodialAccount && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }

                        List<SelfDirectedTradingAccount> retirementAccounts = new List<SelfDirectedTradingAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            retirementAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.IsRetirementAccount && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                        }
                        else
                        {
                            retirementAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.IsRetirementAccount && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }

                        _netWorthChartData = new ObservableCollection<PfmNetworth>(planSavingAndInvestingResponse.PlanInvestments.PfmNetworth);
                        aggregatedSince = new DateTimeOffset(planSavingAndInvestingResponse.PlanInvestments.AggregatedSince).LocalDateTime;
                        HasInvestmentAccounts = true;
                        HasRetirementAccounts = true;
                        HasSavingsAccounts = true;
                        string[] core = { "USD", "cUSD", "Cash" };
                        foreach (var cashBalance in bankAccountsChecking)
                        {
                            foreach (var pma in cashBalance.ManagedPortfolioAccounts)
                            {
                                if (!core.Any(x => pma.Security[0].Name.Contains(x)))
                                {
                                    HasInvestmentAccounts = false;
                                }
                            }
                        }

                        foreach (var cashBalance in savingAccounts)
                        {
                            foreach (var pma in cashBalance.ManagedPortfolioAccounts)
                            {
                                if (!core.Any(x => pma.Security[0].Name.Contains(x)))
                                {
                                    HasSavingsAccounts = false;
                                }
                            }
                        }


                        TotalAssets = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).Where(x => x.AccountStatus.AccountSubStatus is AccountStatus.Open or AccountStatus.Funded)
                            .OfType<SelfDirectedTradingAccount>()
                            .Where(x => (x.Type is ClearingAccountType.Individual or ClearingAccountType.Joint or ClearingAccountType.BrokerageNonCustodialAccount)
                                        && x.AccountStatus.AccountSubStatus is AccountStatus.Open or AccountStatus.Funded
                                        && (AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId)
                                            || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber))).Sum(x => x.AccountBalance);


                        TotalNetWorthValue = TotalAssets.HasValue ? StringExtension.StringWithCurrencyFormat(decimal.Parse(TruncateAmountToTwoDecimals((decimal)TotalAssets))) : "0.00";
                        break;
                    }

                case SavingInvestTabOption.Retirement:
                    {
                        List<BankAccount> bankAccountsChecking = new List<BankAccount>();
                        List<BankAccount> bankAccountsSavings = new List<BankAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            bankAccountsChecking = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsChecking && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                            bankAccountsSavings = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsSavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                        }
                        else
                        {
                            bankAccountsChecking = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsChecking && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                            bankAccountsSavings = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<BankAccount>().Where(x => x.IsExternalAccount == false && x.IsSavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }

                        List<SelfDirectedTradingAccount> savingAccounts = new List<SelfDirectedTradingAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            savingAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.Type == ClearingAccountType.ISavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                        }
                        else
                        {
                            savingAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.Type == ClearingAccountType.ISavings && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }

                        List<SelfDirectedTradingAccount> investmentAccounts = new List<SelfDirectedTradingAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            investmentAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.Type is ClearingAccountType.Individual or ClearingAccountType.Joint or ClearingAccountType.BrokerageNonCustodialAccount && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                        }
                        else
                        {
                            investmentAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.Type is ClearingAccountType.Individual or ClearingAccountType.Joint or ClearingAccountType.BrokerageNonCustodialAccount && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }

                        List<SelfDirectedTradingAccount> retirementAccounts = new List<SelfDirectedTradingAccount>();
                        if (AggregatedAccountsIds.Count != 0 || FilteredAccountNumbers.Count != 0)
                        {
                            retirementAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.IsRetirementAccount && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).Where(x => AggregatedAccountsIds.Count != 0 && AggregatedAccountsIds.Contains(x.AggregationAccountId) || FilteredAccountNumbers.Count != 0 && FilteredAccountNumbers.Contains(x.AccountNumber)).ToList();
                        }
                        else
                        {
                            retirementAccounts = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).OfType<SelfDirectedTradingAccount>().Where(x => x.IsExternalAccount == false && x.IsRetirementAccount && x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded).ToList();
                        }

                        _netWorthChartData = new ObservableCollection<PfmNetworth>(planSavingAndInvestingResponse.PlanRetirement.PfmNetworth);
                        aggregatedSince = new DateTimeOffset(planSavingAndInvestingResponse.PlanRetirement.AggregatedSince).LocalDateTime;
                        HasInvestmentAccounts = true;
                        HasRetirementAccounts = true;
                        HasSavingsAccounts = true;
                        string[] core = { "USD", "cUSD", "Cash" };
                        foreach (var cashBalance in bankAccountsChecking)
                        {
                            foreach (var pma in cashBalance.ManagedPortfolioAccounts)
                            {
                                if (!core.Any(x => pma.Security[0].Name.Contains(x)))
                                {
                                    HasInvestmentAccounts = false;
                                }
                            }
                        }

                        foreach (var cashBalance in savingAccounts)
                        {
                            foreach (var pma in cashBalance.ManagedPortfolioAccounts)
                            {
                                if (!core.Any(x => pma.Security[0].Name.Contains(x)))
                                {
                                    HasSavingsAccounts = false;
                                }
                            }
                        }


                        TotalAssets = (LoginHelper.CurrentContext.Accounts ?? new List<Account>()).Where(x => x.AccountStatus.AccountSubStatus == AccountStatus.Open || x.AccountStatus.AccountSubStatus == AccountStatus.Funded)
                            .OfType<SelfDirectedTradingAccount>()
                            .Where(x =>
                                       x.IsRetirementAccount && x.AccountStatus.AccountSubStatus == AccountStatus.Open ||
                                       x.AccountStatus.AccountSubStatus == AccountStatus.Funded
                                       &&
                                       (AggregatedAccountsIds.Count != 0 &&
                                        AggregatedAccountsIds.Contains(x.AggregationAccountId)
                                        || FilteredAccountNumbers.Count != 0 &&
                                        FilteredAccountNumbers.Contains(x.AccountNumber)))
                            .Sum(x => x.AccountBalance);

                        TotalNetWorthValue = TotalAssets.HasValue ? StringExtension.StringWithCurrencyFormat(decimal.Parse(TruncateAmountToTwoDecimals((decimal)TotalAssets))) : "0.00";
                        break;
                    }

            }

        }


        private void ExecuteTabOptionSelectedCommand(SavingInvestTabOption tabOption)
        {
            if (_tabOption == tabOption)
                return;
            TabOption = tabOption;
            IsAmountVisible();
            IsPercentageVisible();
            IsChartVisible = _netWorthChartData != null;
            IsInvertedColors = _tabOption == SavingInvestTabOption.Savings;
        }

        private void InitCommands()
        {
            FilterOptionSelectedCommmand = GetCommand<object>(OnTimeFilterOptionSelected);
            TabOptionSelectedCommand = GetCommand<SavingInvestTabOption>(ExecuteTabOptionSelectedCommand);
        }

        private async Task<PlanSavingAndInvestingResponseDataModel> GetLocalCachedData()
        {
            var localPlanSavingInvestmentCachedData = await _planSavingsAndInvestmentApiHandler.FetchCachedData(AggregatedAccountsIds, _tabOption, _timeSelected, FilteredAccountNumbers);
            if (localPlanSavingInvestmentCachedData == null) return null;

            return localPlanSavingInvestmentCachedData;
        }

        private async Task<bool> RefreshData()
        {
            var cachedDataModel =
                await _localCacheHelper
                    .TryGetFromAbsoluteAsync<
                        PlanSavingAndInvestingResponseDataModel>(_tabOption == SavingInvestTabOption.Networth ? CacheKeys.PlanSavingAndInvestingResponse
                        : CacheKeys.PlanSavingAndInvestingResponseFiltered
                        .Replace("{tabOption}", _tabOption.ToString()));

            var periodFromCachedResponse = cachedDataModel?.PlanSavingAndInvestingResponse.PeriodRequested;

            var newData =
                await _planSavingsAndInvestmentApiHandler
                    .FetchPlanSavingAndInvestingApi(AggregatedAccountsIds, _tabOption, _timeSelected, FilteredAccountNumbers);

            if (newData == null) return true;

            var cachedData = await _planSavingsAndInvestmentApiHandler.UpdateCache(
                AggregatedAccountsIds,
                _tabOption,
                periodFromCachedResponse ?? _timeSelected,
                Constants.ApiPagingValues.StartPage,
                ApiConstants.PlanSavingAndInvestingResponse,
                100, FilteredAccountNumbers);

            if (cachedData == null) return true;

            return true;
        }

        private async Task<PlanSavingAndInvestingResponse> GetCachedData(CancellationToken cancellationToken)
        {
            var localCachedData = await GetLocalCachedData();

            if (localCachedData is null || localCachedData.ExpirationDate < DateTime.UtcNow)
            {
                if (cancellationToken.IsCancellationRequested) return null;

                IsBusy = true;

                if (await RefreshData() && cancellationToken.IsCancellationRequested) return null;

                localCachedData = await _localCacheHelper
                    .TryGetFromAbsoluteAsync<PlanSavingAndInvestingResponseDataModel>(_tabOption == SavingInvestTabOption.Networth ? CacheKeys.PlanSavingAndInvestingResponse
                        : CacheKeys.PlanSavingAndInvestingResponseFiltered
                        .Replace("{tabOption}", _tabOption.ToString()));

            }

            return localCachedData?.PlanSavingAndInvestingResponse;
        }
    }
}
