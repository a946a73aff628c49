/*
 * Drives the recommended-portfolio step of enrollment: it reads the saved investment goal and risk
 * answers from SessionManager and turns the goal's asset allocation into chart rows and donut
 * legend rows. Initialize hands that allocation to SetRecommendedPotfolioDataFromCache, which
 * stores it in _allocationCollection and then runs LoadDataChart followed by LoadPositions.
 * ApplyQueryAttributes fills the goal card from the same session data. The next command turns the
 * chart percentages back into allocation rows, asks the API for a portfolio type, saves the
 * investing details and then requests a recommendation. IsBusy and the shared _isBackpressEnables
 * flag keep the commands from running twice at once.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.ViewModels.Enrollment;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.Trading;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.UI;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Newtonsoft.Json;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.ViewModels.YourApplications;
using AssetAllocationCollection = Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.AssetAllocationCollection;
using MPPortfolio = Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.MPPortfolio;
using AnalyticsHelper = Jalvitor.Udb.Mobile.Core.Utilities.AnalyticsHelper;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class RecommendedPortfolioViewModel : ViewModels.Enrollment.MP.MPEnrollmentBaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Each command is created on its first read through ??=, so assigning a command through
        /// the setter replaces the lazily built one.
        /// </summary>
        public ICommand AboutInfoTappedCommand { get => _aboutInfoTappedCommand ??= new Command(OnAboutInfoTappedCommand); set => _aboutInfoTappedCommand = value; }
        public ICommand NextCommand { get => _nextCommand ??= new Command(OnButtonNextCommand); set => _nextCommand = value; }
        public ICommand EditCommand { get => _editCommand ??= new Command(EditPortfolioCommand); set => _editCommand = value; }
       
        /// <summary>
        /// Stays null until InitializeCommands runs, because this property has no lazy creation
        /// like the commands above.
        /// </summary>
        public ICommand SelectCategoryCommand { get => _selectCategoryCommand; private set => _selectCategoryCommand = value; }
        public string ButtonTextLabel { get => _buttonLabel; set => _buttonLabel = value; }
        public string TitleText { get => _titleText; set => _titleText = value; }

        public bool RightIcon { get => _isRighIcon; set => _isRighIcon = value; }
        public MPAccountOverviewModel Goal { get => _goal; set => _goal = value; }
        public MpDataItem SelectedCategory { get => _selectedCategory; set => _selectedCategory = value; }

        public ObservableCollection<PortfolioAssets> StockAssets { get => _stockAssets; set => _stockAssets = value; }
        public ObservableCollection<PortfolioAssets> BondsAssets { get => _bondsAssets; set => _bondsAssets = value; }
        public decimal StockAmount { get => _stockAmount; set => _stockAmount = value; }
        public decimal BondsAmount { get => _bondsAmount; set => _bondsAmount = value; }
        public string RiskLevelType { get => _riskLevelType; set => _riskLevelType = value; }
        public ObservableCollection<MpDataItem> ChartItems { get => _chartItems; set => _chartItems = value; }
        /// <summary>
        /// Auto-properties here and at SelectedDataPointColor have no backing field. Like the other
        /// setters shown, they write the value directly and raise no change notification
        /// themselves.
        /// </summary>
        public ObservableCollection<Color> ChartColorItems { set; get; }
        public ObservableCollection<DonutPortfolioAssest> donutPortfolioAssests { get => _donutPortfolioAssests; set => _donutPortfolioAssests = value; }

        public bool IsVisiblePercentageArea { get => _isVisiblePercentageArea; set => _isVisiblePercentageArea = value; }

        public bool IsVisibleDefault { set => _isVisibleDefault = value; }
        public string SelectedGoalSpanLabel { get => _selectedGoalSpanLabel; set => _selectedGoalSpanLabel = value; }
        public string GoalSpanLabel { get => _goalLabel; set => _goalLabel = value; }
        public bool IsVisibleFillState { get => _isVisibleFillState; set => _isVisibleFillState = value; }
        public int ExplodeIndex { set => _explodeIndex = value; }
        public string RecommendedHeaderTitle { get => _recommendedHeaderTitle; set => _recommendedHeaderTitle = value; }
        public Color SelectedDataPointColor { set; get; }

        /// <summary>
        /// These write-only properties only store into their backing fields. Code in this class
        /// writes the fields directly in some places, for example _localRiskScore in Initialize.
        /// </summary>
        public bool HideShowRecommended { set => _hideShowRecommended = value; }
        public bool IsDialogRecommended { set => _isDialogRecommended = value; }
        public RiskScoreRequest LocalRiskScore { set => _localRiskScore = value; }

        private readonly IProgressDialogService _progressDialogService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IDialogService _dialogService;
        private readonly IAlertService _alertService;

        private readonly INavigationService _navigationService;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILayoutManager _layoutManager;
        private readonly ILoadingService _loadingService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ILocalStorageManager _localStorageManager;
        IPreferencesService _preferencesService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IAppResourcesService _appResourcesService;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly IEnrollInvestServiceHandler _enrollInvestServiceHandler;
        private readonly ICacheService _cacheService;
        private readonly IEnrollManagePortfolioHandler _enrollManagePortfolioHandler;
        private readonly IRefreshTokenHelper _refreshTokenHelper;
        private readonly IResourceManager _resourceManager;
        IErrorService _errorService;

        private string _buttonLabel;
        private int _explodeIndex;
        private bool _isVisibleFillState;
        private string _selectedGoalSpanLabel;
        private string _goalLabel;
        private bool _isVisiblePercentageArea, _isVisibleDefault, _isRighIcon;
        private string _titleText, _riskLevelType;
        private string _recommendedHeaderTitle;
        private bool _hideShowRecommended;
        private bool _isDialogRecommended;
        private MPAccountOverviewModel _goal;
        /// <summary>
        /// Holds the milestone positions that GetGoalTargetByApplicationProperties picked. It is
        /// SelectedMilestonesPosition under the resolve condition and NewMilestonePosition
        /// otherwise.
        /// </summary>
        private MilestonePositionsResponse _goalPositions;
        private MpDataItem _selectedCategory;
        private decimal  _stockAmount, _bondsAmount;
        private ObservableCollection<PortfolioAssets> _stockAssets;
        private ObservableCollection<PortfolioAssets> _bondsAssets;
        private ObservableCollection<DonutPortfolioAssest> _donutPortfolioAssests;

        private ObservableCollection<MpDataItem> _chartItems;
    
        /// <summary>
        /// Set only by SetRecommendedPotfolioDataFromCache, before the chart is built.
        /// LoadPositions and NewMethod dereference it, so it must be set before the donut is built
        /// or the next command runs.
        /// </summary>
        private AssetAllocationCollection _allocationCollection;
        /// <summary>
        /// OnButtonNextCommand assigns this field from the session. NewMethod declares a local of
        /// the same name, so the portfolio that method edits and saves is the local one read from
        /// SessionManager.
        /// </summary>
        public ApplicationPortfolio _applicationPortfolio;
        private SaveInvestingHistory saveInvestingHistory;

        private ICommand _aboutInfoTappedCommand;
        private ICommand _nextCommand;
        private ICommand _editCommand;
        private ICommand _selectCategoryCommand;
        private RiskScoreRequest _localRiskScore;

        public enum ErrorMethod
        {
            InitializeAsync,
            OnButtonNextCommand

        };
        public ErrorMethod _errorMethod;

        /// <summary>
        /// Every parameter except enrollManagePortfolioHandler goes on to the base constructor.
        /// That one is only kept in a field here, while a few others, such as the toast and
        /// security services, are passed to the base and not kept.
        /// </summary>
        public RecommendedPortfolioViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IDeviceInformationService deviceInfoService, ILayoutManager layoutManager, IToastService toastService, IRefreshTokenHelper refreshTokenHelper, ILayoutManagerDetails layoutManagerDetails, IAppResourcesService appResourcesService, IInvestApiHandler investApiHandler, IEnrollInvestServiceHandler enrollInvestServiceHandler, ICacheService cacheService, IEnrollManagePortfolioHandler enrollManagePortfolioHandler)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService, deviceInfoService, layoutManager, toastService, refreshTokenHelper, layoutManagerDetails, appResourcesService, investApiHandler, enrollInvestServiceHandler, cacheService)
        {
            _progressDialogService = progressDialogService;
            _mainThreadService = mainThreadService;
            _dialogService = dialogService;
            _alertService = alertService;
            _navigationService = navigationService;
            _enrollApiHandler = enrollApiHandler;
            _commandManager = commandManager;
            _layoutManager = layoutManager;
            _loadingService = loadingService;
            _applicationProperties = applicationProperties;
            _localStorageManager = localStorageManager;
            _preferencesService = preferencesService;
            _layoutManagerDetails = layoutManagerDetails;
            _appResourcesService = appResourcesService;
            _investApiHandler = investApiHandler;
            _enrollInvestServiceHandler = enrollInvestServiceHandler;
            _cacheService = cacheService;
            _enrollManagePortfolioHandler = enrollManagePortfolioHandler;
            _refreshTokenHelper = refreshTokenHelper;
            _resourceManager = resourceManager;
            _errorService = errorService;
        }

        #region -- Public override methods --
        /// <summary>
        /// The loading runs on a thread-pool thread through Task.Run. For that reason the helpers
        /// it calls post their UI work with Device.InvokeOnMainThreadAsync. The answers analytics
        /// call runs only after that task completes.
        /// </summary>
        public async sealed override void Initialize()
        {
            await Task.Run(() =>
            {
                // The step titles and description are set before the progress dialog callback
                // starts, so the pager header does not wait for the allocation to load.
                this.SetDynamicDescription();
                GoalSpanLabel = GlobalResourceHelper.GetResourceValue("GoalDateLabel");
                // Everything inside this callback reads session data and builds the chart. It is
                // handed to DisplayProgressDialog as one unit.
                this.DisplayProgressDialog(() =>
                {
                    IsVisibleFillState = false;
                    //loading UserSavedData
                    GoalsKeyValue _getGoalKeyValue = null;
                    var userResponse = SessionManager.GetLocalSavedInvestmentGoal;
                    // Under the resolve condition the previous goal response replaces the locally
                    // saved one. Both branches then pick the goal entry whose SubTypeId equals
                    // that response's own InvestmentGoal.SubTypeId, and FirstOrDefault leaves it
                    // null when none matches.
                    if (SessionManager.isResolveCondition)
                    {
                        userResponse = SessionManager.PrevUserGoalResponse;
                        _getGoalKeyValue = userResponse.GoalsKeyValues.FirstOrDefault(t => t.SubTypeId == userResponse.InvestmentGoal.SubTypeId);
                    }
                    else
                    {
                        _getGoalKeyValue = userResponse.GoalsKeyValues.FirstOrDefault(t => t.SubTypeId == userResponse.InvestmentGoal.SubTypeId);
                    }
                    var getLocalSavedText = SessionManager.GetLocalSaveAssetText;
                    var getLocalSaveRecommendPorfolio = SessionManager.GetLocalSaveRecommendPortfolio;

                    var localAssetResponseData = SessionManager.GetLocalRecommendedPortfolio;
                    ObservableCollection<PortfolioAssets> assets = new ObservableCollection<PortfolioAssets>();
                    _localRiskScore = new RiskScoreRequest();

                    var _getAnswerData = SessionManager.GetLocalInvestmentGoalAnswers;
                    var _riskCollection = SessionManager.GetLocalRiskCollection;
                    PopulateRiskScoreRequest(_riskCollection, _getAnswerData); //we call here for survey page eventargs
                    nameof(SurveyCompletedEventArgs).SendEventAnalytics(PrisatixEvents.ManagePortfolio.RiskSurveyCompletedEvent);

                    //stock
                    PortfolioAssets Stock = new PortfolioAssets();
                    // Builds two fixed rows, stock first and then bonds, with localized class
                    // names taken from the resources.
                    Stock.AssetName = Validation.StockAssetClass;
                    Stock.AssetClass = GlobalResourceHelper.GetResourceValue(AppResources.AssetStock);
                    assets.Add(Stock);

                    //Bonds
                    PortfolioAssets Bonds = new PortfolioAssets();
                    Bonds.AssetName = Validation.BondAssetClass;
                    Bonds.AssetClass = GlobalResourceHelper.GetResourceValue(AppResources.AssetBonds);
                    assets.Add(Bonds);
                    // StockAssets and BondsAssets both point at the same two-row collection
                    // instance. A change made through one is seen through the other, and
                    // LoadPositions later searches StockAssets for a stock value.
                    StockAssets = assets;
                    BondsAssets = assets;

                    // A missing goal entry passes null here, and the called method then returns at
                    // once without building any chart or donut rows.
                    SetRecommendedPotfolioDataFromCache(_getGoalKeyValue?.AssetAllocation);

                    // _getAnswerData must be non-null here, since its description is read without
                    // a null check.
                    RiskLevelType = _getAnswerData.RiskScoreAnswerDescription;
                    SetRecommendedPortfolio(assets);
                });
            });
            AnalyticsHelper.InvestmentAnswersAnalytics();
        }

        /// <summary>
        /// Builds one chart row per allocation subtype, with its amount set to weight/100 × the
        /// goal add value. A shortfall against the goal becomes an extra cash row, and an overshoot
        /// is taken off a row. Example: for a goal of 10,000 with weights of 60 and 39.5, the rows
        /// are 6,000 and 3,950. Their total of 9,950 adds a cash row of 50, with a share of
        /// 50/10,000×100 = 0.5 before SetRoundOff.
        /// </summary>
        private void LoadDataChart(AssetAllocationCollection data)
        {
            var records = data.SubTypes;
            ObservableCollection<MpDataItem> _items = new ObservableCollection<MpDataItem>();
            // The goal amount always comes from NewMilestonePosition, even under the resolve
            // condition. A goal of zero makes every row zero, so the total equals the goal and
            // neither correction branch divides by it.
            var _goalAmount = this.SetRoundOff(SessionManager.NewMilestonePosition.AddValue);

            decimal xTotalAmount = 0;
            string xLastExceptionKey = string.Empty;

            foreach (var item in records)
            {
                string valueLegend = string.Empty;
                // The weight is divided by 100 before the cast to decimal, so a weight of 60
                // becomes the factor 0.6.
                var value = (decimal)(item.OptimalRiskWeight / 100) * _goalAmount;
                xTotalAmount = xTotalAmount + value;
                var resultvalue = Math.Round(value, 0);
                // For positive amounts both tests hold only from 1,000,000 upward. Such amounts
                // get a millions legend with two decimals, so 1,234,567 becomes "1.23M". Smaller
                // amounts get a thousands legend with three decimals, so 3,950 becomes "3.95k".
                if(resultvalue.ToString().Length > 6 && resultvalue > 999999)
                    valueLegend = Math.Round(resultvalue/1000000, 2).ToString() + "M";
                else
                    valueLegend = Math.Round(resultvalue/1000, 3).ToString() + "k";

                //do legend logic
                var _temp = new MpDataItem()
                {
                    Value = this.SetRoundOff(value),
                    Category = item.Category,
                    AssetName = item.AssetClassType,
                    AssetValueAmount = value.ToCurrencyLarge(),
                    AssetValueLegend = valueLegend,
                    AssetValuePercentage = item.OptimalRiskWeight,
                    AssetValuePercentageLegend = item.OptimalRiskWeight_fo + "%"
                };

                // After the loop this holds the lowercased AssetClassType of the last record. The
                // overshoot branch uses it to pick which row to trim.
                if(xLastExceptionKey != item.AssetClassType.ToLower())
                    xLastExceptionKey = item.AssetClassType.ToLower();

                _items.Add(_temp);
            }

            // Exact decimal equality, so any rounding remainder, however small, triggers one of
            // the two correction branches.
            if(xTotalAmount != _goalAmount)
            {
                if(xTotalAmount < _goalAmount)
                {
                    var xDifferenceAmount = _goalAmount - xTotalAmount;
                    var _temp = new MpDataItem()
                    {
                        Value = xDifferenceAmount,
                        Category = Constants.MPPortfolio.CategoryChartCash,
                        AssetName = Constants.MPPortfolio.AssetChartCash,
                        AssetValueAmount = xDifferenceAmount.ToCurrencyLarge(),
                        AssetValueLegend = xDifferenceAmount.ToString(),
                        AssetValuePercentage = this.SetRoundOff((double)(xDifferenceAmount/_goalAmount * 100)),
                        AssetValuePercentageLegend = this.SetRoundOff((double)(xDifferenceAmount/_goalAmount * 100)) + "%"
                    };
                    _items.Add(_temp);
                }
                else
                {
                    // When the total is too high, the excess is taken off the first row whose
                    // AssetName matches the last class seen. Example: with a goal of 10,000 and a
                    // total of 10,000.8, that row's Value drops by 0.8 and its amount text is
                    // rebuilt. Its legend and percentage stay as they were.
                    var xDifferenceAmount = xTotalAmount - _goalAmount;
                    var _lastvalue = _items.Where(a => a.AssetName.ToLower() == xLastExceptionKey).FirstOrDefault();
                    _lastvalue.Value = this.SetRoundOff(_lastvalue.Value - xDifferenceAmount);
                    _items.Where(a => a.AssetName.ToLower() == xLastExceptionKey).FirstOrDefault().AssetValueAmount = _lastvalue.Value.ToCurrencyLarge();
                }
            }
            
            // ChartItems is replaced by a new collection rather than edited, so bindings see a new
            // instance.
            ChartItems = new ObservableCollection<MpDataItem>(_items);
            // The caller rejects an empty SubTypes list, so at least one row exists here. The
            // first row's category sets the initial highlight color on the UI thread.
            Device.InvokeOnMainThreadAsync(() =>
            {
                SelectedDataPointColor = ChartItems[0].Category.MpDataItemGetCategoryColor();
            });
        }

        /// <summary>
        /// The argument's ToString must equal some row's Category. Without a match SelectedCategory
        /// becomes null, and the color lookup on the next line then throws.
        /// </summary>
        void SelectCategory(object obj)
        {
            SelectedCategory = ChartItems.FirstOrDefault(x => x.Category == obj.ToString());
            SelectedDataPointColor = SelectedCategory.Category.MpDataItemGetCategoryColor();
        }

        /// <summary>
        /// The exception heading wins: it shows a popup and leaves the title unset. Otherwise the
        /// risk heading is set first and then overwritten. For the investing goal type the title
        /// depends on an exact match type or the build-wealth option, and for every other goal type
        /// the milestone's adjusted heading is used, even when that heading is null.
        /// </summary>
        public async void SetHeaderTitle()
        {
            var riskLevelResult = SessionManager.LocalSaveRiskLevelResult;
            if (riskLevelResult?.HeadingText == Constants.EnrollmentConstants.ExceptionText)
            {
                IsDialogRecommended = true;
                AppDialog.CommonPopupButtonOne(Constants.Message.ScorecardTitle,Constants.Message.ScorecardAlertMessage,Constants.Message.ScorecardOkButton);
                return;
            }

            if (!string.IsNullOrEmpty(riskLevelResult?.HeadingText))
            {
                RecommendedHeaderTitle = riskLevelResult.HeadingText;
            }

            AvailableMilestones milestone = SessionManager.NewMilestone;
            string goalType = milestone?.GoalType;

            if (goalType == Constants.MPPortfolio.GoalTypeInvesting)
            {
                if (!string.IsNullOrEmpty(riskLevelResult?.MatchType) && riskLevelResult?.MatchType == Constants.MPPortfolio.AssetMatchTypeExact)
                {
                    RecommendedHeaderTitle = GlobalResourceHelper.GetResourceValue("RecommendHeaderTitle_1");
                }
                else
                {
                    RecommendedHeaderTitle = SessionManager.IsOptedToBuildWealth ? GlobalResourceHelper.GetResourceValue("RecommendedBuildWealthTitle") 
                        : GlobalResourceHelper.GetResourceValue("RecommendHeaderTitle_2");
                }
            }
            else
            {
                RecommendedHeaderTitle = SessionManager.NewMilestone?.AdjustedGoalHeadingText;
            }
        }

        /// <summary>
        /// In the build-wealth flow the pager lists the titles of the checking-account steps whose
        /// keys fall between the services module and the recommended module, both ends included, in
        /// list order. Otherwise it shows one title, and the description text switches in the same
        /// way.
        /// </summary>
        public void SetDynamicDescription()
        {
            List<string> titlesList = new List<string>();
            if (SessionManager.IsOptedToBuildWealth)
            {
                var accountLists = Jalvitor.Udb.Models.Constants.Constants.EnrollmentOpeningCheckingAccountList.GetNavigationStepList();
                var stepLists = accountLists.ToList().Where(x => x.Key >= Jalvitor.Udb.Models.Constants.Constants.OPENCHECKING_MODULE_SERVICES 
                    && x.Key <= Jalvitor.Udb.Models.Constants.Constants.OPENCHECKING_MODULE_BO_RECOMMENDED).ToList();
                
                for (int i = 0; i < stepLists.Count(); i++)
                {
                    titlesList.Add(stepLists[i].Value.StepTitle);
                }
            }
            else
            {
                titlesList.Add("RecommendedPortfolio");
            }

            string subtitle = "";
            subtitle = GlobalResourceHelper.GetResourceValue(nameof(AppResources.SelectYourRecommendedPortfolio));
            if (SessionManager.IsOptedToBuildWealth)
            {   subtitle = GlobalResourceHelper.GetResourceValue(nameof(AppResources.BuildWealthPortfolioPageDescription));}
            DescriptionLabel = subtitle;

            // The pager is a view object, so it is created on the main thread. Initialize calls
            // this method from a background task.
            _ = Device.InvokeOnMainThreadAsync(() =>
            {
                ViewPagerStackInstance = new ViewPagerStack(titlesList, 5, ViewPagerType.Large);
            });
        }

        public sealed override void InitializeCommands()
        {
            // Selection is bound here and not lazily like the other commands, so this override has
            // to run before the chart can be tapped.
            SelectCategoryCommand = CommandManager.CreateChildCommand(SelectCategory);
        }

        /// <summary>
        /// Returns early when there is no query or no goal data. First requires a milestone detail
        /// with the "LateNumber" calculator type and throws when there is none. The parsed Guid
        /// only gates the block, and its value is not used further.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query == null)
                return;

            if (query.ContainsKey(Constants.ParameterKeys.GoalData))
            {
                if (query[Constants.ParameterKeys.GoalData] == null)
                    return;
                var keyValue = query[Constants.ParameterKeys.GoalData];
                var _subTypeId = _applicationProperties.MilestoneDetails.First(x => x.GoalProjectionCalculatorType == "LateNumber").SubTypeId;
                if (!String.IsNullOrEmpty(keyValue) && Guid.TryParse(_subTypeId, out Guid result))
                {
                    var userResponse = SessionManager.GetLocalSavedInvestmentGoal;
                    // Fills the Goal card before the optional percentage-area switch and the
                    // exclusion check, so the card is set even when an exclusion message is shown.
                    GetGoalTargetByApplicationProperties();

                    //set chart items and legend
                    if (SessionManager.isResolveCondition == true)
                    {
                        var userInvestmentGoalData = SessionManager.GetUserInvestmentGoalResponse;
                        // FirstOrDefault can return null, and the comparison below dereferences
                        // it. A milestone detail with that calculator type must therefore exist
                        // under the resolve condition.
                        var goalprojectorTypeGoDaddy = this._applicationProperties.MilestoneDetails.FirstOrDefault(x => x.GoalProjectionCalculatorType == Constants.MPPortfolio.DaddyNumber);
                        if (userInvestmentGoalData.InvestmentGoalTypeId == goalprojectorTypeGoDaddy.GoalProjectionCalculatorTypeID)
                        {
                            IsVisiblePercentageArea = true;
                            IsVisibleFillState = true;
                        }
                    }

                    bool _isExceptionMessageDisplaying = await CheckAvailableMilestoneHasExclusion(userResponse);
                    if (_isExceptionMessageDisplaying)
                        return;
                }
            }
        }

        private async void OnAboutInfoTappedCommand(object obj)
        {
            // The guard blocks double taps and taps while busy. The flag is cleared once the
            // popup has been pushed.
            if (IsBusy || _isBackpressEnables) return;
            _isBackpressEnables = true;

            // Matches the info list by asset class name, ignoring case, against the selected chart
            // row. SelectedCategory and a matching entry must both exist, or the popup
            // construction throws.
            var _infoDetails = SessionManager.AssetClassesInfoList.Where(x => x.AssetClass.ToLower() == SelectedCategory.AssetName.ToString().ToLower()).FirstOrDefault();
            nameof(PageView).SendEventAnalytics(PrisatixEvents.ManagePortfolio.MpInvestingPortfolioViewed);
            var _nextPage = new InformationPopup(_infoDetails.AssetClass,_infoDetails.ShortDescription, isShowFooter: false);
            await ApplicationDI.PopupNavigation.PushAsync(_nextPage);
            _isBackpressEnables = false;
        }

        private async void OnButtonNextCommand(object obj)
        {
            if (IsBusy || _isBackpressEnables) return;
            _isBackpressEnables = true;
            // The done flag is set before the save, so it stays true even when the save in
            // NewMethod fails.
            SessionManager.SaveInvestingDone = true;
            _applicationPortfolio = SessionManager.ModelApplicationPortfolio;
            var milestone = SessionManager.NewMilestone;
            var riskLevelResult = SessionManager.LocalSaveRiskLevelResult;
            // When IsExceptionRisk is set, the exception risk level replaces the saved one before
            // it is attached to the milestone. NewMilestone must be non-null here.
            if (IsExceptionRisk)
            {
                riskLevelResult = SessionManager.ExceptionRiskLevel;
            }
            milestone.RiskLevelResult = riskLevelResult;
            milestone.IsPostFinraNotification = true;
            // The analytics calls below run only after NewMethod finishes, whether it saved,
            // failed or returned on a null response.
            await NewMethod(milestone);

            #region Partial Allocation Analytics for ET

            nameof(RiskLevelResponseEvent).SendEventAnalytics("");
            nameof(RiskLevelResult).SendEventAnalytics(PrisatixEvents.InvestingEvents.RiskLevelResult);

            #endregion
        }

        /// <summary>
        /// Rebuilds the allocation from the chart: server ids come from _allocationCollection, and
        /// the weights come from the chart rows. It asks the API for a portfolio type, saves the
        /// portfolio, and on success stores the history and requests a recommendation. The null and
        /// failure paths clear _isBackpressEnables so the button can be pressed again.
        /// </summary>
        private async Task NewMethod(AvailableMilestones milestone)
        {
            var _applicationPortfolio = SessionManager.ModelApplicationPortfolio;
            var stockAllocation = _allocationCollection.SubTypes.FirstOrDefault(x => x.AssetClassKey == Validation.StockAssetClass);
            var bondAllocation = _allocationCollection.SubTypes.FirstOrDefault(x => x.AssetClassKey == Validation.BondAssetClass);
            var assetAllocations = new List<AssetAllocations>();
            var assetAlloc = new AssetAllocations { PortfolioAssetAllocationId = stockAllocation?.PortfolioAssetAllocationId, AssetHostedId = stockAllocation?.AssetHostedId, AssetClassKey = stockAllocation?.AssetClassKey, OptimalRiskWeight = stockAllocation?.OptimalRiskWeight ?? 0 };
            // The weight copied in the initializer is replaced at once by the chart percentage, or
            // 0 when no chart row has the stock class name. A chart row at 60 therefore sends 60.
            assetAlloc.OptimalRiskWeight = ChartItems.Where(t => t.AssetName == Validation.StockAssetClass).FirstOrDefault()?.AssetValuePercentage ?? 0;
            assetAllocations.Add(assetAlloc);

            var assetAlloc2 = new AssetAllocations { PortfolioAssetAllocationId = bondAllocation?.PortfolioAssetAllocationId, AssetHostedId = bondAllocation?.AssetHostedId, AssetClassKey = bondAllocation?.AssetClassKey, OptimalRiskWeight = bondAllocation?.OptimalRiskWeight ?? 0 };
            assetAlloc2.OptimalRiskWeight = ChartItems.Where(x => x.AssetName == Validation.BondAssetClass).FirstOrDefault()?.AssetValuePercentage ?? 0;
            assetAllocations.Add(assetAlloc2);


            var newAsset = new AssetAllocationCollection();
            newAsset.SubTypes = assetAllocations;
            var selectedCashPercentage = ChartItems.Where(x => x.AssetName == MPPortfolio.AssetCash).FirstOrDefault()?.AssetValuePercentage ?? 0;
            // The cash row is appended once when the chart holds a positive cash share.
            if (!assetAllocations.Any(x => x.AssetClassKey == MPPortfolio.AssetCash) && selectedCashPercentage > 0)
            {
                assetAllocations.Add(new AssetAllocations { AssetClassKey = MPPortfolio.AssetCash, OptimalRiskWeight = selectedCashPercentage });
                newAsset.SubTypes = assetAllocations;
                // The cash percentage is also stored as the portfolio's suggested allocation. This
                // happens only when a positive cash row was added.
                _applicationPortfolio.AssetAllocationSuggested = selectedCashPercentage;
            }

            _applicationPortfolio.PolicyConfigurationId = milestone?.PolicyConfigurationId ?? 0;
            _applicationPortfolio.DepositTypeId = 3;
            _applicationPortfolio.InitialInvestmentAmount = SessionManager.InvestingAddValue;
            // The portfolio type comes from the first SubTypes entry of a successful reply, which
            // must hold at least one row. Any error, validation failure or unprocessed status
            // falls back to the session's type.
            var correctPercentage = await _enrollApiHandler.CalculateSuggestedPercentage(newAsset);
            if (correctPercentage.ErrorOccured || correctPercentage.RequestValidationFailed || correctPercentage.RequestProcessedStatus == false)
            {
                _applicationPortfolio.PortfolioType_Original_Id = SessionManager.GetPortofolioType();
            }
            else
            {
                _applicationPortfolio.PortfolioType_Original_Id = correctPercentage.SubTypes[0].PortfolioType_Original_Id;
            }
            // In the build-wealth flow the session type always wins over the API answer.
            _applicationPortfolio.PortfolioType_Original_Id = SessionManager.IsOptedToBuildWealth ? SessionManager.GetPortofolioType() : _applicationPortfolio.PortfolioType_Original_Id;

            var investRepsonse = new JalvitorResult();
            investRepsonse = await _enrollApiHandler.SaveInvestingDetails(_applicationPortfolio);

            // A null response leaves the page without an error popup.
            if (investRepsonse == null)
            {
                _isBackpressEnables = false;
                return;
            }

            if (investRepsonse.ErrorOccured || investRepsonse.RequestValidationFailed || investRepsonse.RequestProcessedStatus == false)
            {
                _progressDialogService.HideLoadingDialog();
                _isBackpressEnables = false;
                AppDialog.CommonPopupButtonOne(GlobalResourceHelper.GetResourceValue(AppResources.ErrorTitleResource),
                    GlobalResourceHelper.GetResourceValue(AppResources.ErrorOccurWhileCreateResource), GlobalResourceHelper.GetResourceValue(AppResources.OkResource));
                return;
            }

            // The history and the persisted add value are written only after a successful save,
            // and CalculatToGetRecommendation runs after them.
            var saveInvestingHistory = new SaveInvestingHistory()
            {
                RequestedAmount = SessionManager.InvestingAddValue,
                InvestingGoalAmount = SessionManager.GoalAmount
            };
            SessionManager.SaveInvestingHistory = saveInvestingHistory;
            SessionManager.PersistInvestingAddValue = SessionManager.InvestingAddValue;

            await CalculatToGetRecommendation();

            this.SendEventAnalytics(PrisatixEvents.ManagePortfolio.RecommendedPortfolioViewed);
            CommonHelper.TrackEndEvent("View Recommended Portfolio", "Done");
        }

        private async void EditPortfolioCommand(object obj)
        {
            // Adds an active-page check to the usual busy and re-entry guard.
            if (IsBusy || !IsPageActive() || _isBackpressEnables) return;
            _isBackpressEnables = true;

            nameof(EditMPPortfolio).SendEventAnalytics();

            //for investing route
            if (SessionManager.IsInvestingRoute)
            {
                var _popup = new EditPortfolioWhileInvestingPopup();
                _popup.Navigation = new NavigationHandler();
                await ApplicationDI.PopupNavigation.PushAsync(_popup);
                _isBackpressEnables = false;
            }
            //for managing route
            else
            {
                ManagedPortfolioParameters _managedPortfolioParameters = new ManagedPortfolioParameters
                {
                    BuyMoreCategoryIndex = (int)MpBuyMoreCategoryEnumeration.MpRouteInvesting,
                    BuyMoreRouteCategory = MpBuyMoreRouteCategory.MpRouteInvesting,
                };

                _managedPortfolioParameters.IsEditClosingCheckingRoute = SessionManager.IsOptedToBuildWealth;

                await NavigationService.NavigateTo(Constants.Pages.EditPortfolioPage, new { paramValue = _managedPortfolioParameters });
            }
        }

        /// <summary>
        /// Picks the goal entry by subtype. Under the resolve condition it uses the response's own
        /// subtype. Otherwise it uses the exception subtype when isExceptionRisk is set, or the
        /// response's subtype when it is not. A missing entry makes the next lines throw.
        /// </summary>
        private void GetGoalTargetByApplicationProperties()
        {
            var previousUserResponse = SessionManager.GetLocalSavedInvestmentGoal;
            //set goal data here
            GoalsKeyValue _getGoalKeyValue = null;
            if (SessionManager.isResolveCondition)
                _getGoalKeyValue = previousUserResponse.GoalsKeyValues.FirstOrDefault(t => t.SubTypeId == previousUserResponse.InvestmentGoal.SubTypeId);
            else
                _getGoalKeyValue = previousUserResponse.GoalsKeyValues.FirstOrDefault(t => t.SubTypeId == (SessionManager.isExceptionRisk ? SessionManager.ExceptionGoalSubTypeId : previousUserResponse.InvestmentGoal.SubTypeId));

            Goal = new MPAccountOverviewModel();
            Goal.ProductLabel = _getGoalKeyValue.Description;
            // Math.Round without arguments rounds halves to even, so a target of 1,234.5 shows
            // 1,234 and 1,235.5 shows 1,236.
            Goal.Amount = Math.Round(_getGoalKeyValue.Target);

            /* if goal is resolve investment goal also missing allocation amount and assets is zero and need to ender adjust goal */
            if (SessionManager.isResolveCondition)
                _goalPositions = SessionManager.SelectedMilestonesPosition;
            else
                _goalPositions = SessionManager.NewMilestonePosition;

            // Offset and total are only filled when positions exist. A null leaves the new Goal
            // with its default values.
            if (_goalPositions != null)
            {
                Goal.AmountOffset = _goalPositions.Offset;
                Goal.ProductValueTotal = _goalPositions.ProductValueTotal;
            }
        }

        #region LoadPositions
        /// <summary>
        /// Builds the three donut legend rows for stock, bonds and cash, each with a sub-list, then
        /// publishes them along with the stock and bond amounts. The stock chart lookup sits
        /// outside the try, so its failure reaches the caller's catch. Any exception inside the try
        /// ends the build with no message.
        /// </summary>
        private void LoadPositions(AssetAllocationCollection data)
        {
            // The stock chart row must exist. It becomes the selected category and sets the
            // highlight color before any legend row is built.
            var getChartItem = ChartItems.FirstOrDefault(x => x.Category == Constants.MPPortfolio.StockAssetClassList);
            SelectCategory(getChartItem.Category);
            getChartItem.IsSelected = true;

            try
            {                
                // Reads _allocationCollection and not the data parameter. The caller has set both
                // to the same allocation, and data is used only for the amounts at the end.
                var newDonutPortfolioAssets = _allocationCollection.SubTypes.ToList();
                DonutPortfolioAssest stockPortfolioAssest = new DonutPortfolioAssest(); stockPortfolioAssest.ImageSource = Constants.Images.CheckmarkDefaultSmall;
                DonutPortfolioAssest bondPortfolioAssest = new DonutPortfolioAssest(); bondPortfolioAssest.ImageSource = Constants.Images.CheckmarkDefaultSmall;
                DonutPortfolioAssest cashPortfolioAssest = new DonutPortfolioAssest(); cashPortfolioAssest.ImageSource = Constants.Images.CheckmarkDefaultSmall;

                var stockAllocation = newDonutPortfolioAssets.Where(x => x.AssetClassKey == AssetClassTypeEnum.Stock.Value).FirstOrDefault();
                if (stockAllocation != null)
                {
                    // Stock's percentage is read from the stock chart item. Bonds read their
                    // own chart item below.
                    stockPortfolioAssest.PercentageFormatted = getChartItem.AssetValuePercentageLegend ?? ("0" + "%");
                    stockPortfolioAssest.LabelText = GlobalResourceHelper.GetResourceValue(AppResources.AssetStock);
                    var stockCategory = _identity.GetPendoConversionCategory(GlobalResourceHelper.GetResourceValue(AppResources.AssetStock));
                    stockPortfolioAssest.LabelCategory = stockCategory ?? string.Empty;
                    stockPortfolioAssest.DonutColor = Constants.MPPortfolio.StockAssetDonutColor.ToSolidColorBrush();
                }

                // In the build-wealth flow both stock and bond rows take the cash category color.
                // This happens even when the matching allocation is missing.
                if (SessionManager.IsOptedToBuildWealth)
                {
                    stockPortfolioAssest.DonutColor = Constants.MPPortfolio.CategoryChartCash.MpDataItemGetCategoryColor().ToSolidColorBrush();
                }

                var bondAllocation = newDonutPortfolioAssets.Where(x => x.AssetClassKey == AssetClassTypeEnum.Bond.Value).FirstOrDefault();
                if (bondAllocation != null)
                {
                    // In the build-wealth flow the bond percentage comes from
                    // GetBAssetValuePercentageLegend. Otherwise it comes from the bond chart row,
                    // or "0%" when there is none.
                    bondPortfolioAssest.PercentageFormatted = SessionManager.IsOptedToBuildWealth ? GetBAssetValuePercentageLegend() : (ChartItems.FirstOrDefault(x => x.AssetName == Validation.BondAssetClass)?.AssetValuePercentageLegend ?? ("0" + "%"));
                    bondPortfolioAssest.LabelText = GlobalResourceHelper.GetResourceValue(AppResources.AssetBonds);
                    var bondCategory = _identity.GetPendoConversionCategory(GlobalResourceHelper.GetResourceValue(AppResources.AssetBonds));
                    bondPortfolioAssest.LabelCategory = bondCategory ?? string.Empty;
                    bondPortfolioAssest.DonutColor = Constants.MPPortfolio.BondAssetDonutColor.ToSolidColorBrush();
                }

                if (SessionManager.IsOptedToBuildWealth)
                {
                    bondPortfolioAssest.DonutColor = Constants.MPPortfolio.CategoryChartCash.MpDataItemGetCategoryColor().ToSolidColorBrush();
                }

                var results = new List<GoalsKeyValue>();

                GoalsKeyValue _getGoalKeyValue = null;
                // Under the resolve condition the entry is matched against the previous response's
                // subtype. Otherwise it comes from NewMilestonePosition, matched to the exception
                // subtype or to the first entry of SelectedMilestonesPosition, which must then
                // exist and hold at least one entry.
                if (SessionManager.isResolveCondition == true)
                    _getGoalKeyValue = SessionManager.SelectedMilestonesPosition?.GoalsKeyValues.FirstOrDefault(t => t.SubTypeId == SessionManager.PrevUserGoalResponse.InvestmentGoal.SubTypeId);
                else
                    _getGoalKeyValue = SessionManager.NewMilestonePosition?.GoalsKeyValues.FirstOrDefault(t => t.SubTypeId == (SessionManager.isExceptionRisk ? SessionManager.ExceptionGoalSubTypeId : SessionManager.SelectedMilestonesPosition.GoalsKeyValues.First().SubTypeId));

                results.Add(_getGoalKeyValue);

                // The list holds exactly one element, so goalValue is the same entry and can be
                // null. A null here throws at the cash ratio and ends the build.
                var goalValue = results.FirstOrDefault();
                // A zero add value gives a 0 cash share and avoids dividing by zero. The ratio is
                // kept to two decimals, so it shows as a whole percent once multiplied by 100 for
                // display.
                var _CashPercentage = Math.Round((double)SessionManager.NewMilestonePosition.AddValue == 0 ? 0 : goalValue.ProductValue / (double)SessionManager.NewMilestonePosition.AddValue, 2);
                var _cashValue = (double)SessionManager.NewMilestonePosition.AddValue * (_CashPercentage);
                cashPortfolioAssest.LabelText = GlobalResourceHelper.GetResourceValue(AppResources.Cash);
                var cashCategory = _identity.GetPendoConversionCategory(cashPortfolioAssest.LabelText);
                cashPortfolioAssest.LabelCategory = cashCategory ?? string.Empty;

                // The build-wealth flow always shows "0%" cash. Otherwise the ratio is multiplied
                // by 100 and rounded half-to-even. Example: a product value of 1,234 against an
                // add value of 10,000 gives 0.12, then 12, then "12%".
                cashPortfolioAssest.PercentageFormatted = SessionManager.IsOptedToBuildWealth ? $"{0}%" ?? ("0" + "%") : $"{Math.Round(_CashPercentage * 100, MidpointRounding.ToEven)}{"%"}" ?? ("0" + "%");
                cashPortfolioAssest.DonutColor = Color.FromHex(Constants.EnrollmentConstants.MPDonutCashColor).ToSolidColorBrush();

                // The cash label, category and color are set a second time. The category now comes
                // from AppResources.Cash passed directly, and that result is the one kept.
                var getCashCategory = _identity.GetPendoConversionCategory(AppResources.Cash);
                cashPortfolioAssest.LabelText = GlobalResourceHelper.GetResourceValue(AppResources.Cash);
                cashPortfolioAssest.LabelCategory = getCashCategory ?? string.Empty;
                cashPortfolioAssest.DonutColor = Color.FromHex(Constants.EnrollmentConstants.MPDonutCashColor).ToSolidColorBrush();
                var clrIndex = 0;

                // Sub-rows are built only when the legend is not exactly "0%". Each saved local
                // stock becomes a row colored by its matching chart row. Without saved stocks a
                // single fixed placeholder row is used, and the bonds below follow the same
                // pattern.
                if (stockPortfolioAssest.PercentageFormatted != "0%")
                {
                    stockPortfolioAssest.IsDefaultView = false;
                    stockPortfolioAssest.List = new List<DonutPortfolioAssest>();

                    if (_getGoalKeyValue?.LocalStocks != null && _getGoalKeyValue.LocalStocks.Any())
                    {
                        foreach (Stock desc in _getGoalKeyValue.LocalStocks)
                        {
                            var install = new DonutPortfolioAssest();
                            install.LabelPercentageFormatted = "";
                            install.ImageSource = Constants.Images.CheckmarkDefaultSmall;
                            install.LabelText = desc.AssetType;
                            install.DonutColor = GetchartItemColor(desc.AssetType).ToSolidColorBrush();
                            install.IsDefaultView = false;
                            stockPortfolioAssest.List.Add(install);

                            clrIndex += 1;
                        }
                    }
                    else
                    {
                        stockPortfolioAssest.List.Add((new DonutPortfolioAssest() { ImageSource = Constants.Images.CheckmarkDefaultSmall, LabelText = "ETFs", LabelPercentageFormatted = "", DonutColor = Color.FromHex(Constants.MPPortfolio.EtfColor).ToSolidColorBrush(), IsDefaultView = false, IsSmallView = false}));
                    }
                }

                if (bondPortfolioAssest.PercentageFormatted != "0%")
                {
                    bondPortfolioAssest.List = new List<DonutPortfolioAssest>();
                    bondPortfolioAssest.IsDefaultView = false;

                    if (_getGoalKeyValue?.LocalBonds != null && _getGoalKeyValue.LocalBonds.Any())
                    {
                        foreach (Bond desc in _getGoalKeyValue.LocalBonds)
                        {
                            var install = new DonutPortfolioAssest();
                            install.LabelPercentageFormatted = "";
                            install.ImageSource = Constants.Images.CheckmarkDefaultSmall;
                            install.LabelText = desc.AssetType;
                            install.DonutColor = GetchartItemColor(desc.AssetType).ToSolidColorBrush();
                            install.IsDefaultView = false;
                            bondPortfolioAssest.List.Add(install);

                            clrIndex += 1;
                        }
                    }
                    else
                    {
                        bondPortfolioAssest.List.Add((new DonutPortfolioAssest() { ImageSource = Constants.Images.CheckmarkDefaultSmall, LabelText = "Munis", LabelPercentageFormatted = "", DonutColor =  Color.FromHex(Constants.MPPortfolio.MunisColor).ToSolidColorBrush(), IsDefaultView = false, IsSmallView = false}));
                    }
                }

                // Yields the value of the first StockAssets row equal to StockPercentageNeeded, or
                // 0 when no row matches.
                var _getChashPercentage = (from percentage in StockAssets where percentage.Value == Constants.Variables.StockPercentageNeeded select percentage?.Value ?? 0).FirstOrDefault();
                var _notCash = cashPortfolioAssest.PercentageFormatted != "0%";

                // Cash rows are only built when the legend does not read "0%" and the stock share
                // is not 100.
                if (_getChashPercentage != 100 && _notCash)
                {
                    cashPortfolioAssest.IsDefaultView = false;
                    cashPortfolioAssest.List = new List<DonutPortfolioAssest>();
                    if (_getGoalKeyValue?.LocalCash?.AssetInfo != null && _getGoalKeyValue.LocalCash.AssetInfo.Any())
                    {
                        var assetInfo = _getGoalKeyValue.LocalCash.AssetInfo.FirstOrDefault();
                        ((List<DonutPortfolioAssest>)cashPortfolioAssest.List).Add(GetDescriptionDataAsync(Constants.Images.CheckmarkDefaultSmall, assetInfo.Description, "", Color.FromHex(Constants.MPPortfolio.CAccountColor).ToSolidColorBrush(), 3, false, true));
                    }
                    else
                    {
                        ((List<DonutPortfolioAssest>)cashPortfolioAssest.List).Add(GetDescriptionDataAsync(Constants.Images.CheckmarkDefaultSmall, GlobalResourceHelper.GetResourceValue(AppResources.CheckingDescription), "", Color.FromHex(Constants.MPPortfolio.CAccountColor).ToSolidColorBrush(), 3, false, true));
                    }
                }

                NotifyPropertyChanged(nameof(_CashPercentage));

                Application.Current.Resources.TryGetValue("BgCommonWhite", out var backgroundColpr);
                List<Color> itemColorList = new List<Color>();

                // The collection always has three slots in the order stock, bond, cash. A row
                // whose parsed percentage is 0 is stored as a null entry, so consumers must handle
                // null items.
                donutPortfolioAssests = new ObservableCollection<DonutPortfolioAssest> { 
                    stockPortfolioAssest.PercentageParse == 0 ? null : stockPortfolioAssest,
                    bondPortfolioAssest.PercentageParse == 0 ? null : bondPortfolioAssest,
                    cashPortfolioAssest.PercentageParse == 0 ? null : cashPortfolioAssest };

                // decimal.Parse uses the current culture. A null or non-numeric value throws into
                // the catch after the donut rows are already published, which leaves both amounts
                // unchanged.
                StockAmount = decimal.Parse(data.OptimalRiskStock);
                BondsAmount = decimal.Parse(data.OptimalRiskBond);
            }
            catch (Exception eee)
            {

            }

            // Finds the first chart row whose lowercased name contains the asset type, with a null
            // type searched as "ETF". A stock type "stock" therefore matches a row named "Stocks".
            // With no match the color is Wheat, and otherwise it is the row's category color.
            Color GetchartItemColor(string AssetType)
            {
                var chartItem = ChartItems.FirstOrDefault(x=> x.AssetName.ToLower().Contains((AssetType ?? "ETF")?.ToLower()));
                if (chartItem == null) return Color.Wheat;
                return chartItem.Category.MpDataItemGetCategoryColor();
            }
        }
        #endregion

        public void SetRecommendedPotfolioDataFromCache(AssetAllocationCollection allocation)
        {
            // A null or empty allocation leaves the chart, the donut and _allocationCollection
            // untouched, and publishes no event.
            if (allocation == null || allocation.SubTypes.Count == 0)
                return;

            // The allocation drawn is the one the donut and the save read.
            _allocationCollection = allocation;
            try
            {
                var newAllocation = SessionManager.GetLocalRecommendedPortfolio;
                // The order matters: LoadPositions reads ChartItems, which LoadDataChart has just
                // replaced, and it also reads the stored _allocationCollection.
                LoadDataChart(allocation);
                LoadPositions(allocation);

                // Collects stock, bond and then cash when present. Stock and bond entries are
                // added even when null.
                var arrangedSubTypes = new List<AssetAllocations>();
                var stockAsset = allocation.SubTypes.FirstOrDefault(x => x.AssetClassKey == Validation.StockAssetClass);
                var bondAsset = allocation.SubTypes.FirstOrDefault(x => x.AssetClassKey == Validation.BondAssetClass);
                var cashAsset = allocation.SubTypes.FirstOrDefault(x => x.AssetClassKey == Constants.MPPortfolio.AssetCash);
                arrangedSubTypes.Add(stockAsset);
                arrangedSubTypes.Add(bondAsset);
                if (cashAsset != null)
                    arrangedSubTypes.Add(cashAsset);            

                // The next-button event is published on the UI thread only after both views were
                // built without an exception.
                Device.InvokeOnMainThreadAsync(()=>
                {
                    var @event = new EventArgs(EventCodes.NextButtonEvent_Done_EventArgs);
                    EventService.Publish(Constants.Events.Share_DisableButtonNextCommand, @event);
                });
                CommonHelper.TrackEndEvent("View Recommended Portfolio", "Done");
            }
            catch (Exception ex)
            {
                // Any failure in the chart or in the stock lookup lands here. The error popup is
                // posted to the main thread because this method runs inside Initialize's
                // background task.
                Device.InvokeOnMainThreadAsync(() =>
                {
                    AppDialog.CommonPopupButtonOne(GlobalResourceHelper.GetResourceValue(AppResources.ErrorTitleResource),
                        GlobalResourceHelper.GetResourceValue(AppResources.ErrorOccurWhileCreateResource), GlobalResourceHelper.GetResourceValue(AppResources.OkResource));
                });
            }
        }
        #endregion
    }
}
