/*
 * Builds the goal cards for an enrollment step and tracks which of them the user picks. GetGoals
 * reads the goal workflows, a saved application portfolio when the flow needs one, and the annual
 * income. It then picks an income band, parses that band's milestone rows, builds one model per
 * goal and filters those models into cards. Two collection-changed handlers keep the heading, the
 * back icon, the Next button and the trading suitability goal type in step with the cards and the
 * selection. Failures in Initialize and each run of NextCommand go to PerformAction, so
 * InitializeCommands has to have assigned it first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Cache.Enrollment;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Models.Enrollment.Trading;

using IResourceManager = Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager;

using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels
{
	/// <summary>
	/// Implements the Xamarin.Forms IQueryAttributable interface, so navigation hands the page
	/// query to ApplyQueryAttributes. EnrollDetails, _accountStorageId, _enrollmentFlowType,
	/// PerformAction and the helper methods called in GetGoals are inherited, not declared here.
	/// </summary>
	public sealed class AccountDetailsInvestGoalsViewModel : EnrollmentBaseViewModel, IQueryAttributable
	{
        /// <summary>
        /// The constructor stores these references even when it also passes them to the base
        /// constructor. GetGoals, the handlers and the popup method read the local storage, API
        /// handler, cache, main-thread, progress dialog, refresh-token, navigation and resource
        /// manager references.
        /// </summary>
        private readonly IDialogService _dialogService;
        private readonly IAlertService _alertService;
        private readonly INavigationService _navigationService;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILayoutManager _layoutManager;
        private readonly ILoadingService _loadingService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ILocalStorageManager _localStorageManager;
        private readonly ICacheService _cacheService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IProgressDialogService _progressDialogService;
        private readonly IRefreshTokenHelper _refreshTokenHelper;
        private readonly IPreferencesService _preferencesService;

        private readonly IResourceManager _resourceManager;

        /// <summary>
        /// Income thresholds that decide which milestone content key GetGoals reads. Each
        /// comparison is a strict greater-than on a float income. For example, 400,000 fails the
        /// 1,000,000 and 750,000 tests and passes the 350,000 one, so it gets the 30to37 key.
        /// </summary>
        private const int _annualSalarySlab1 = 25000;
        private const int _annualSalarySlab2 = 37000;
        private const int _annualSalarySlab3 = 75000;
        private const int _annualSalarySlab4 = 150000;
        private const int _annualSalarySlab5 = 350000;
        private const int _annualSalarySlab6 = 750000;
        private const int _annualSalarySlab7 = 1000000;

        /// <summary>
        /// Backing fields for the card list and the selection. GetGoals creates fresh collections,
        /// sets them through the properties and then subscribes its handlers through these fields,
        /// so a collection assigned from outside through the property setter gets no handlers.
        /// </summary>
        private ObservableCollection<JalvitorSelectorCardItem> _accountInvestGoalList;
        private ObservableCollection<JalvitorSelectorCardItem> _accountInvestGoalSelected;
        /// <summary>
        /// Set only by the selection handler and never reset by GetGoals, so it keeps its last
        /// value when GetGoals runs again. It starts false.
        /// </summary>
        private bool _isEnableNextButton;
        private string _headerTitle;

        /// <summary>
        /// Public, and created on demand by the selection handler when it is null or has no
        /// Suitability. In the both-products case its Suitability.InvestmentGoalType feeds the Next
        /// test and is rewritten on each selection change. It is also rewritten whenever the
        /// selection becomes empty.
        /// </summary>
        public TradingFinancialInformation _tradingFinancialInformation;
        /// <summary>
        /// Filled once by the ??= at the top of GetGoals, so a retried Initialize reuses the
        /// workflows it already has. GetGoals reads the first item for the flow type and walks the
        /// sequence in reverse to build goals.
        /// </summary>
        private IEnumerable<GoalWorkflow> _goalWorkflows;
        /// <summary>
        /// Public. GetGoals sets it from local storage in the build-wealth flow or the managed
        /// flow. While it is null, GetGoals and the managed Next rule take their no-portfolio
        /// paths, and comparisons lifted through ?. on it come out false.
        /// </summary>
        public ApplicationPortfolio _applicationPortfolio;
        /// <summary>
        /// Written only through the setter. GetGoals sets it true, and the list handler sets it
        /// false when the heading switches to the usage question.
        /// </summary>
        private bool _hasLeftIconEnable;
        private ICommand _investGoalsQuestionTappedCommand;
        private ICommand _nextCommand;

        /// <summary>
        /// Names the step that PerformAction reruns when it receives an exception.
        /// </summary>
        public enum ErrorMethod
        {
            Initialize,
            NextAsync
        }

        /// <summary>
        /// Defaults to Initialize, the enum's first member, so an exception reported before any
        /// assignment also reruns Initialize. Any other value sends the retry through NextCommand.
        /// </summary>
        public ErrorMethod _errorMethod;

        /// <summary>
        /// layoutManager, cacheService and refreshTokenHelper are kept only by this class, while
        /// udbManagerService, securityService and errorService go only to the base constructor.
        /// Every other service goes to both.
        /// </summary>
        public AccountDetailsInvestGoalsViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ILayoutManager layoutManager, ICacheService cacheService, IRefreshTokenHelper refreshTokenHelper)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _dialogService = dialogService;
            _alertService = alertService;
            _navigationService = navigationService;
            _enrollApiHandler = enrollApiHandler;
            _commandManager = commandManager;
            _layoutManager = layoutManager;
            _loadingService = loadingService;
            _applicationProperties = applicationProperties;
            _localStorageManager = localStorageManager;
            _cacheService = cacheService;
            _mainThreadService = mainThreadService;
            _progressDialogService = progressDialogService;
            _refreshTokenHelper = refreshTokenHelper;
            _preferencesService = preferencesService;
            _resourceManager = resourceManager;
        }

        public ICommand InvestGoalsQuestionTappedCommand { get => _investGoalsQuestionTappedCommand; set => _investGoalsQuestionTappedCommand = value; }
        /// <summary>
        /// Write-only properties. SetProperty raises the change notification for the binding, and
        /// this class never reads these values back.
        /// </summary>
        public bool HasLeftIconEnable { set => SetProperty(ref _hasLeftIconEnable, value, nameof(HasLeftIconEnable)); }
        public ObservableCollection<JalvitorSelectorCardItem> AccountInvestGoalList { get => _accountInvestGoalList; set => SetProperty(ref _accountInvestGoalList, value, nameof(AccountInvestGoalList)); }
        public ObservableCollection<JalvitorSelectorCardItem> AccountInvestGoalSelected { get => _accountInvestGoalSelected; set => SetProperty(ref _accountInvestGoalSelected, value, nameof(AccountInvestGoalSelected)); }
        public bool IsEnableNextButton { set => SetProperty(ref _isEnableNextButton, value, nameof(IsEnableNextButton)); }
        public string HeaderTitle { get => _headerTitle; set => SetProperty(ref _headerTitle, value, nameof(HeaderTitle)); }
        /// <summary>
        /// The setter is private, and GetGoals assigns a new Command at its end. NextCommand is
        /// therefore null until GetGoals first reaches that point, and it stays null when GetGoals
        /// returns early for an empty workflow list.
        /// </summary>
        public ICommand NextCommand { private set => _nextCommand = value; get => _nextCommand; }

        /// <summary>
        /// Because this method is async void, its caller gets control back at the first await and
        /// can't observe a failure, so this catch is the only handling GetGoals gets.
        /// PerformAction's retry calls Initialize again, which reruns GetGoals while keeping the
        /// cached workflows and any portfolio already loaded.
        /// </summary>
        public override async void Initialize()
        {
            try
            {
                await GetGoals();
            }
            catch (Exception ex)
            {
                // Recorded before PerformAction is called, because the handler reads _errorMethod
                // to choose what to retry.
                _errorMethod = ErrorMethod.Initialize;

                PerformAction(ex, ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Awaited by Initialize, so its exceptions reach the try/catch there.
        /// </summary>
        public async Task GetGoals()
        {
            // The goal workflows, read as the retirement account step reads them (nothing else sets them).
            _goalWorkflows ??= (await _localStorageManager.GetGoalWorkflowAsync()).Response.Value ?? await _enrollApiHandler.GetGoalWorkflowsAsync();
            // An empty workflow list leaves the page with no cards, no collection handlers and no
            // NextCommand.
            if (_goalWorkflows.Count() == 0)
            {
                // This line is reached only with a non-null sequence. If both storage and the API
                // give null, Count() throws ArgumentNullException and Initialize's catch takes
                // over. HeaderTitle and HasLeftIconEnable are not set on this return either.
                return;
            }

            // Get goal flow type
            GoalWorkflow goalFlow = _goalWorkflows.ToList().FirstOrDefault();
            var applicationPortfolioId = Guid.Empty;
            // For the build-wealth flow, the saved portfolio is loaded before the income is read.
            // Its horizon and target-date product values are copied under " Unit" and "-Unit"
            // keys, and Remove comes first so that Add doesn't throw on a key that is already
            // there.
            if (goalFlow.Type == GoalWorkflowType.BUILD_WEALTH)
            {
                // The portfolio is loaded only when nothing is cached yet. The Unit key copies
                // below therefore happen on the first successful load and are not repeated on a
                // retry.
                if (_applicationPortfolio == null)
                {
                    // Only the Available status leads to a read. Any other status leaves
                    // _applicationPortfolio null, and the income then comes from the managed or
                    // cache path below.
                    var portfolioStatus = await _localStorageManager.HasPortfolioBeenCreatedAsync(_accountStorageId);
                    if (portfolioStatus == LocalStorageStatus.Available)
                    {
                        ApplicationPortfolio portfolio = await _localStorageManager.GetApplicationPortfolioAsync(_accountStorageId, Constants.Enrollment.Goals.TARGET_DATE);
                        _applicationPortfolio = portfolio;
                        applicationPortfolioId = _applicationPortfolio.Id;

                        // Contains matches any key that includes the constant as a substring.
                        // FirstOrDefault takes the first such key in the dictionary's enumeration,
                        // and that key's value is copied under the new key.
                        if (_applicationPortfolio.Products.Any(p => p.Key.Contains(Constants.Enrollment.Goals.INVESTMENT_TIME_HORIZON)))
                        {
                            var horizonUnit = _applicationPortfolio
                                .Products.Where(p => p.Key.Contains(Constants.Enrollment.Goals.INVESTMENT_TIME_HORIZON))
                                .FirstOrDefault()
                                .Value;
                            _applicationPortfolio.Products.Remove(Constants.Enrollment.Goals.INVESTMENT_TIME_HORIZON + " Unit");

                            _applicationPortfolio.Products.Add(Constants.Enrollment.Goals.INVESTMENT_TIME_HORIZON + " Unit", horizonUnit);
                        }

                        if (_applicationPortfolio.Products.Any(p => p.Key.Contains(Constants.Enrollment.Goals.TARGET_DATE)))
                        {
                            var targetDateUnit = _applicationPortfolio
                                .Products.Where(p => p.Key.Contains(Constants.Enrollment.Goals.TARGET_DATE))
                                .FirstOrDefault()
                                .Value;
                            // This suffix is "-Unit" with no space, unlike the horizon key above,
                            // so the two copies sit under differently shaped keys.
                            _applicationPortfolio.Products.Remove(Constants.Enrollment.Goals.TARGET_DATE + "-Unit");
                            _applicationPortfolio.Products.Add(Constants.Enrollment.Goals.TARGET_DATE + "-Unit", targetDateUnit);
                        }
                    }
                    else
                    {
                        _applicationPortfolio = null;
                    }
                }
            }

            // annualIncome has to be set on every path before the band checks. viewContentKey
            // first names the income form field and is later reused to hold the chosen milestone
            // content key.
            float annualIncome;
            string viewContentKey = Constants.Api.FORMFIELD_ANNUALINCOME_NEW;
            // A portfolio that is already loaded, in this call or an earlier one, decides the
            // income whatever the flow type.
            if (_applicationPortfolio != null)
            {
                annualIncome = _applicationPortfolio.AnnualIncome;
            }
            else
            {
                // In the managed flow the income comes from the saved portfolio. If no portfolio
                // has been saved, _applicationPortfolio stays null and reading AnnualIncome
                // throws.
                if (_enrollmentFlowType == EnrollmentFlowType.Managed)
                {
                    var portfolioStatus = await _localStorageManager.HasPortfolioBeenCreatedAsync(_accountStorageId);
                    if (portfolioStatus == LocalStorageStatus.Available)
                    {
                        // This is the same storage read as in the build-wealth branch, but the
                        // Unit key copies are not made on this path.
                        ApplicationPortfolio portfolio = await _localStorageManager.GetApplicationPortfolioAsync(_accountStorageId, Constants.Enrollment.Goals.TARGET_DATE);
                        _applicationPortfolio = portfolio;
                    }
                    annualIncome = _applicationPortfolio.AnnualIncome;
                }
                else
                {
                    // The same cache entry is read again for every primary goal below to get the
                    // monthly surplus. float.Parse with no format provider reads the field with
                    // the device's current culture separators.
                    FinancialInfoResponseModel financialResponseModel = await _cacheService.ReadContentAsync<FinancialInfoResponseModel>(Constants.ViewContent.Content.NET_ANNUAL_INCOME_KEY);
                    // In other flows the income is parsed from the cached form field. If the field
                    // is missing, float.Parse gets null and throws.
                    annualIncome = float.Parse(financialResponseModel?.FormFields.FirstOrDefault(_ => _.Key == viewContentKey).Value);
                }
            }

            // The content request runs before the band is chosen, and its pairs are then searched
            // by exact key. A null result throws at the FirstOrDefault below before the later null
            // check is reached.
            var milestoneViewContents = await _enrollApiHandler.GetMilestonesViewContentRequest(GetCustomHeaders());
            // Income bands are checked from highest to lowest using strict "greater than", so an
            // income exactly on a slab value falls into the band below it. For example, 75,000
            // gets the 7to15 key, and anything at or below 37,000 gets the lowest band.
            // _annualSalarySlab1 is never used.
            if (annualIncome > _annualSalarySlab7)
            {
                viewContentKey = Constants.Api.MILESTONESVIEWCONTENT_ANNUALINCOME10to15;
            }
            else if (annualIncome > _annualSalarySlab6)
            {
                viewContentKey = Constants.Api.MILESTONESVIEWCONTENT_ANNUALINCOME37to10;
            }
            else if (annualIncome > _annualSalarySlab5)
            {
                viewContentKey = Constants.Api.MILESTONESVIEWCONTENT_ANNUALINCOME30to37;
            }
            else if (annualIncome > _annualSalarySlab4)
            {
                // For example, an income of 200,000 fails the 1,000,000, 750,000 and 350,000 tests
                // and passes the 150,000 one, so it gets the 20to30 key.
                viewContentKey = Constants.Api.MILESTONESVIEWCONTENT_ANNUALINCOME20to30;
            }
            else if (annualIncome > _annualSalarySlab3)
            {
                viewContentKey = Constants.Api.MILESTONESVIEWCONTENT_ANNUALINCOME15to20;
            }
            else if (annualIncome > _annualSalarySlab2)
            {
                viewContentKey = Constants.Api.MILESTONESVIEWCONTENT_ANNUALINCOME7to15;
            }
            else
            {
                viewContentKey = Constants.Api.MILESTONESVIEWCONTENT_ANNUALINCOME1to7;
            }
            // FirstOrDefault on a KeyValuePair list gives a default pair when nothing matches, so
            // value is null and no milestones are parsed.
            string value = milestoneViewContents.FirstOrDefault(p => p.Key.Equals(viewContentKey)).Value;
            // availableMilestonesList holds the rows offered to goals.
            // availableMilestonesListElders collects only the rows that the term rule below sets
            // apart.
            List<AvailableMilestones> availableMilestonesList = new List<AvailableMilestones>();
            List<AvailableMilestones> availableMilestonesListElders = new List<AvailableMilestones>();
            // Splitting on newline keeps any carriage return inside each row. A trailing newline
            // gives an empty last entry, which the IsNullOrEmpty test skips. A null content value
            // leaves both lists empty.
            string[] availableValue = value!= null? value?.Split('\n'):null;
            if (availableValue != null)
            {
                foreach (string str in availableValue)
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        // Rows look like ":(id,buffer,rate,months,freq,lumpsum,term)". Each row
                        // needs 7 comma fields, or the indexing or float.Parse throws.
                        string rowWithoutColon = str.TrimStart(':');
                        string rowWithoutOpeningParenthesis = rowWithoutColon.TrimStart('(');
                        string fieldsText = rowWithoutOpeningParenthesis.TrimEnd(')');
                        // For the row ":(x,10,5,12,200,0,3)" the trims leave "x,10,5,12,200,0,3",
                        // so fields[0] is "x" and the six numbers fill Buffer through Term in that
                        // order. The trims remove every leading colon or parenthesis and every
                        // trailing parenthesis.
                        string[] fields = fieldsText.Split(',');
                        AvailableMilestones availableMilestonesData = new AvailableMilestones();
                        availableMilestonesData.Id = fields[0];
                        // float.Parse without a format provider uses the current culture, so these
                        // numeric fields are read with the device's decimal and group separators.
                        availableMilestonesData.Buffer = float.Parse(fields[1]);
                        availableMilestonesData.Rate = float.Parse(fields[2]);
                        availableMilestonesData.PreferedInvestmentMonths = float.Parse(fields[3]);
                        availableMilestonesData.FeqInvestment = float.Parse(fields[4]);
                        availableMilestonesData.LumpsumAmount = float.Parse(fields[5]);
                        availableMilestonesData.Term = float.Parse(fields[6]);
                        // A secondary build-wealth row with a term of 65 or more goes to a
                        // separate list. If there is any such row, the whole list is replaced
                        // below by the single row with the lowest Buffer.
                        if (availableMilestonesData.Term >= 65 && string.Equals(availableMilestonesData.Id, Constants.Api.SECONDARYMILESTONEbuildWealth))
                        {
                            // The Id has to equal the secondary build-wealth constant exactly.
                            // Rows with that Id and a term below 65 stay in the main list.
                            availableMilestonesListElders.Add(availableMilestonesData);
                        }
                        else
                        {
                            availableMilestonesList.Add(availableMilestonesData);                            
                        }
                    }
                }

                // For example, two such rows with Buffer 40 and 25 leave a one-row list holding
                // the 25 row, and every other parsed row is dropped.
                if (availableMilestonesListElders.Any())
                {
                    availableMilestonesList = new List<AvailableMilestones>();
                    // Aggregate keeps the row with the smaller Buffer, so when two rows tie, the
                    // earlier one wins.
                    availableMilestonesList.Add(availableMilestonesListElders.Aggregate(
                        (aggr, next) => next.Buffer < aggr.Buffer ? next : aggr));
                }
                
            }

            // Holds one model per goal in the order the loop below adds them. The card step later
            // filters this list and reads its first items.
            List<InvestmentGoalResponseDataModel> investmentGoalResponseData = new List<InvestmentGoalResponseDataModel>();
            // Set to 0 while a secondary goal is being built and to 1 for a primary goal. It is
            // read only in the EDUCATION test.
            int tmp = 0;
            // With no content, no goal models are built, and the card list ends up empty.
            if (milestoneViewContents != null)
            {
                // Goals are visited in reverse workflow order. Each goal's list is later built by
                // removing milestones of goals visited before it, so this order decides which goal
                // gets which milestone.
                foreach (var goal in _goalWorkflows.Reverse())
                {
                    // Dream vacation and dream wedding are secondary goals. Each one selects its
                    // own milestone and is added only once for each subcategory.
                    if (goal.Type.Equals(Constants.Api.FORMFIELD_SECONDARYMILESTONE_DREAMVACATION) || goal.Type.Equals(Constants.Api.FORMFIELD_SECONDARYMILESTONE_DREAMWEDDING))
                    {
                        tmp = 0;
                        InvestmentGoalResponseDataModel investmentGoalResponseDataModel = new InvestmentGoalResponseDataModel();
                        // The selected milestone is the same object as the entry in
                        // availableMilestonesList, so the figures copied onto it below also change
                        // what later goals read from that list. It goes into AvailableMilestones
                        // first, and the next loop skips its Id so that Add doesn't throw on that
                        // key.
                        foreach (AvailableMilestones availableMilestonesData in availableMilestonesList)
                        {
                            if (availableMilestonesData.Id.Equals(goal.Type))
                            {
                                investmentGoalResponseDataModel.SelectedMilestones.Add(goal.Type, availableMilestonesData);
                                investmentGoalResponseDataModel.AvailableMilestones.Add(investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Key, investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value);
                                break;
                            }
                        }

                        // Add all available milestones
                        foreach (AvailableMilestones availableMilestonesData in availableMilestonesList)
                        {
                            if (!availableMilestonesData.Id.Equals(goal.Type))
                            {
                                investmentGoalResponseDataModel.AvailableMilestones.Add(availableMilestonesData.Id, availableMilestonesData);
                            }
                        }

                        // Goal request Type
                        GoalSubCategory goalSubCategory = new GoalSubCategory();

                        if (goal.Type.Equals(Constants.Api.FORMFIELD_SECONDARYMILESTONE_DREAMVACATION))
                        {
                            // A vacation goal is looked up under BUILD_RETIREMENT. This lookup
                            // only decides whether a goal is a duplicate, while the stored subtype
                            // comes from getSecondaryGoalType.
                            goalSubCategory = GoalSubCategory.BUILD_RETIREMENT;
                        }
                        else if (goal.Type.Equals(Constants.Api.FORMFIELD_SECONDARYMILESTONE_DREAMWEDDING))
                        {
                            goalSubCategory = GoalSubCategory.DREAM_WEDDING;
                        }

                        // FindIndex compares this lookup value with the subtypes already stored,
                        // which come from getSecondaryGoalType and from primary goals visited
                        // earlier. On a match the model is built but not added.
                        int index = investmentGoalResponseData.FindIndex(_ => _.GoalsubType == goalSubCategory);
                        if (index == -1)
                        {
                            // Apply filters for the goals
                            if (investmentGoalResponseDataModel.SelectedMilestones != null && investmentGoalResponseDataModel.SelectedMilestones.Count > 0)
                            {
                                // If the saved plan has the same milestone, its figures replace
                                // the defaults and the goal is marked as not default.
                                var filters = _applicationPortfolio?.AvailableMilestonesData?.FirstOrDefault(_ => _.Id == investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Id);
                                if (filters != null)
                                {
                                    investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Buffer = filters.Buffer;
                                    investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Rate = filters.Rate;
                                    investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.PreferedInvestmentMonths = filters.PreferedInvestmentMonths;
                                    investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.FeqInvestment = filters.FeqInvestment;
                                    investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.LumpsumAmount = filters.LumpsumAmount;
                                    investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Term = filters.Term;
                                    investmentGoalResponseDataModel.IsDefaultMilestone = false;
                                }
                                else
                                {
                                    investmentGoalResponseDataModel.IsDefaultMilestone = true;
                                }
                            }
                            else
                            {
                                investmentGoalResponseDataModel.IsDefaultMilestone = true;
                            }
                            investmentGoalResponseDataModel.GoalTypeText = getSecondaryGoalName(goal.Type);
                            investmentGoalResponseDataModel.GoalSubTypeText = getSecondaryGoalName(goal.Type);
                            investmentGoalResponseDataModel.GoalsubType = getSecondaryGoalType(goal.Type);

                            investmentGoalResponseData.Add(investmentGoalResponseDataModel);
                        }
                    }
                    else
                    {
                        tmp = 1;
                        InvestmentGoalResponseDataModel investmentGoalResponseDataModel = new InvestmentGoalResponseDataModel();
                        // A shallow copy. RemoveAll below trims this goal's candidates without
                        // touching availableMilestonesList, but the milestone objects are still
                        // shared with it.
                        List<AvailableMilestones> availableMilestonesLists = new List<AvailableMilestones>(availableMilestonesList);

                        // Walk the same reversed order up to the current goal and remove the
                        // milestone types of the goals before it, so two primary goals don't offer
                        // the same milestone.
                        foreach (var goalItem in _goalWorkflows.Reverse())
                        {
                            if (goalItem == goal)
                            {
                                break;
                            }
                            else
                            {
                                availableMilestonesLists.RemoveAll(p => p.Id.Equals(goalItem.Type));
                            }
                        }

                        // Checking default milestone againist the application
                        if (_applicationPortfolio != null && _applicationPortfolio.AvailableMilestonesData != null)
                        {
                            // The saved milestones are tried in the portfolio's order. The first
                            // one whose Id is still among this goal's candidates becomes the
                            // selection. It is keyed by the goal's type, while the value keeps the
                            // milestone's own Id.
                            foreach (AvailableMilestones portfolioAvailableMilestone in _applicationPortfolio.AvailableMilestonesData)
                            {
                                if (availableMilestonesLists.Exists(p => portfolioAvailableMilestone.Id.Equals(p.Id)))
                                {
                                    // For EDUCATION, skip a saved milestone that matches the first
                                    // remaining candidate. tmp is always 1 in this branch, so that
                                    // test never filters anything.
                                    if (goal.Type == GoalWorkflowType.EDUCATION && tmp == 1 && availableMilestonesLists.FirstOrDefault().Id == portfolioAvailableMilestone.Id)
                                    {
                                        continue;
                                    }
                                    // SelectedMilestones and AvailableMilestones are keyed
                                    // dictionaries, so Add throws on a duplicate key. The break
                                    // keeps it to one selection per goal.
                                    investmentGoalResponseDataModel.SelectedMilestones.Add(goal.Type, portfolioAvailableMilestone);
                                    investmentGoalResponseDataModel.AvailableMilestones.Add(investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Key, investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value);
                                    break;
                                }
                            }
                        }

                        // Check against monthly surplus
                        FinancialInfoResponseModel financialResponseModel = await _cacheService.ReadContentAsync<FinancialInfoResponseModel>(Constants.ViewContent.Content.NET_ANNUAL_INCOME_KEY);

                        // If the cache has no surplus field, this whole block is skipped. The
                        // goal's AvailableMilestones then holds only the selection added above, or
                        // nothing.
                        if (financialResponseModel.FormFields.Any(_ => _.Key == Constants.Api.FORMFIELD_MONTHLYNETSURPLUS))
                        {
                            float monthlyNetSurplus = float.Parse(financialResponseModel.FormFields.FirstOrDefault(_ => _.Key == Constants.Api.FORMFIELD_MONTHLYNETSURPLUS).Value);
                            // A selected milestone whose monthly investment is more than the
                            // monthly net surplus is dropped, which leaves the goal with no
                            // preselection.
                            if (investmentGoalResponseDataModel.SelectedMilestones.Count > 0)
                            {
                                // getMonthlyInvestmentAmount gives an int that is compared with
                                // the float surplus. For example, 500 against a surplus of 450.5
                                // clears the selection, while 450 keeps it. A cleared selection
                                // stays in AvailableMilestones under the goal's type key.
                                int selectedMontlyInvestAmt = getMonthlyInvestmentAmount(investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value);
                                if (selectedMontlyInvestAmt > monthlyNetSurplus)
                                {
                                    investmentGoalResponseDataModel.SelectedMilestones.Clear();
                                }
                            }

                            // Add all available milestones
                            foreach (AvailableMilestones availableMilestonesData in availableMilestonesList)
                            {
                                // Only the primary build-wealth milestone is checked against the
                                // surplus. Every other milestone is always offered. Add throws if
                                // this id is already a key, for example the selected milestone
                                // that was added above.
                                if (availableMilestonesData.Id.Equals(Constants.Api.PRIMARYMILESTONEbuildWealth))
                                {
                                    // This loop reads the full availableMilestonesList, not the
                                    // trimmed per-goal copy, so milestones removed for earlier
                                    // goals are still offered and the trimming only narrows the
                                    // preselection. For example, a build-wealth milestone costing
                                    // 300 a month against a surplus of 300 is offered, and one
                                    // costing 301 is skipped.
                                    if (getMonthlyInvestmentAmount(availableMilestonesData) <= monthlyNetSurplus)
                                    {
                                        investmentGoalResponseDataModel.AvailableMilestones.Add(availableMilestonesData.Id, availableMilestonesData);
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    investmentGoalResponseDataModel.AvailableMilestones.Add(availableMilestonesData.Id, availableMilestonesData);
                                }
                            }
                        }

                        // With no saved portfolio, the milestone values are filled in again from
                        // the parsed defaults. The equality test is by reference, so it only
                        // matches the same object.
                        if (_applicationPortfolio == null)
                        {
                            if (investmentGoalResponseDataModel.SelectedMilestones != null && investmentGoalResponseDataModel.SelectedMilestones.Count > 0)
                            {
                                foreach (AvailableMilestones availableMilestonesData in availableMilestonesList)
                                {
                                    if (availableMilestonesData == investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value)
                                    {
                                        investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Buffer = availableMilestonesData.Buffer;
                                        investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Rate = availableMilestonesData.Rate;
                                        investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.PreferedInvestmentMonths = availableMilestonesData.PreferedInvestmentMonths;
                                        investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.FeqInvestment = availableMilestonesData.FeqInvestment;
                                        investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.LumpsumAmount = availableMilestonesData.LumpsumAmount;
                                        investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Term = availableMilestonesData.Term;
                                    }
                                }

                                // Calculate the buffer
                                GoalSubCategory goalSubCategory = getPrimaryGoalType(goal.Type);
                                // Only a child's-college goal gets a formatted buffer amount.
                                // Every other goal shows "-".
                                if (goalSubCategory == GoalSubCategory.CHILDS_COLLEGE_NEED)
                                {
                                    investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.AmountBuffer = CalculateBuffer(investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Buffer, GoalSubCategory.CHILDS_COLLEGE_NEED, _resourceManager);
                                }
                                else
                                {
                                    investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.AmountBuffer = "-";
                                }
                            }
                            // A primary goal is marked not default when no portfolio is saved and
                            // default when one is. A secondary goal is marked not default only
                            // when the saved plan holds its milestone.
                            investmentGoalResponseDataModel.IsDefaultMilestone = false;
                        }
                        else
                        {
                            investmentGoalResponseDataModel.IsDefaultMilestone = true;
                        }

                        // Goal request Type
                        GoalSubCategory goalSubCategoryTmp = new GoalSubCategory();
                        // A type that matches none of the three constants leaves
                        // goalSubCategoryTmp at the enum's zero value, which then becomes the
                        // goal's subtype.
                        if (goal.Type.Equals(Constants.Api.FORMFIELD_PRIMARYMILESTONE_RETIREMENT))
                        {
                            goalSubCategoryTmp = GoalSubCategory.BUILD_RETIREMENT;
                        }
                        else if (goal.Type.Equals(Constants.Api.FORMFIELD_PRIMARYMILESTONE_EDUCATIONPLANNING))
                        {
                            goalSubCategoryTmp = GoalSubCategory.CHILDS_COLLEGE_NEED;
                        }
                        else if (goal.Type.Equals(Constants.Api.FORMFIELD_PRIMARYMILESTONE_BUILDWEALTH))
                        {
                            goalSubCategoryTmp = GoalSubCategory.BUILD_WEALTH;
                        }

                        // Apply filters for the goals
                        if (_applicationPortfolio != null &&
                            investmentGoalResponseDataModel.SelectedMilestones != null &&
                            investmentGoalResponseDataModel.SelectedMilestones.Count > 0 &&
                            !investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Id.Equals(Constants.Api.FORMFIELD_PRIMARYMILESTONE_EMERGENCY))
                        {
                            // The selection was taken from this same AvailableMilestonesData list
                            // above, so the lookup by Id finds an entry and its figures are copied
                            // over. Emergency selections are excluded by the test above, so they
                            // keep their figures and get no AmountBuffer here.
                            var filter = _applicationPortfolio?.AvailableMilestonesData.FirstOrDefault(_ => _.Id == investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Id);
                            investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Buffer = filter.Buffer;
                            investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Rate = filter.Rate;
                            investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.PreferedInvestmentMonths = filter.PreferedInvestmentMonths;
                            investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.FeqInvestment = filter.FeqInvestment;
                            investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.LumpsumAmount = filter.LumpsumAmount;
                            investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Term = filter.Term;

                            // Calculate the buffer
                            GoalSubCategory goalSubCategoryNow = getPrimaryGoalType(goal.Type);
                            if (goalSubCategoryNow == GoalSubCategory.CHILDS_COLLEGE_NEED)
                            {
                                investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.AmountBuffer = CalculateBuffer(investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.Buffer, GoalSubCategory.CHILDS_COLLEGE_NEED, _resourceManager);
                            }
                            else
                            {
                                investmentGoalResponseDataModel.SelectedMilestones.FirstOrDefault().Value.AmountBuffer = "-";
                            }
                        }

                        // The same name fills both the type text and the subtype text. The card
                        // later shows GoalTypeText as DisplayKeyText.
                        investmentGoalResponseDataModel.GoalTypeText = getGoalName(goal.Type);
                        investmentGoalResponseDataModel.GoalSubTypeText = getGoalName(goal.Type);
                        investmentGoalResponseDataModel.GoalsubType = goalSubCategoryTmp;
                        
                        investmentGoalResponseData.Add(investmentGoalResponseDataModel);
                    }
                }
            }           

            // Prepare the DisplayText and set the data in accountInvestGoalList
            List<JalvitorSelectorCardItem> goalList = new List<JalvitorSelectorCardItem>();
            // For an empty model list nothing below runs, so goalList stays empty and the card
            // collection is created empty.
            if (investmentGoalResponseData.Count() > 0)
            {
                // Get goal flow type
                GoalWorkflow goalFlowTmp = _goalWorkflows.ToList().FirstOrDefault();

                // The name says half, but the factor is 0.6. For example, an income of 50,000
                // gives 30,000, and an income of zero or less gives 0.
                float halfPartOfAnnualIncome = annualIncome > 0 ? (annualIncome * (float)0.6) : 0;
                InvestmentGoalResponseDataModel goalAmountOnNetWorthFound = null;

                // In the wealth-and-retirement flow, the wealth, retirement and college goals are
                // each dropped once, so only other subtypes are left as cards.
                if (goalFlowTmp.Type == GoalWorkflowType.WEALTH_AND_RETIREMENT)
                {
                    goalAmountOnNetWorthFound = investmentGoalResponseData.FirstOrDefault(p => p.GoalsubType == GoalSubCategory.BUILD_WEALTH);

                    if (goalAmountOnNetWorthFound != null)
                    {
                        investmentGoalResponseData.Remove(goalAmountOnNetWorthFound);
                    }

                    goalAmountOnNetWorthFound = investmentGoalResponseData.FirstOrDefault(p => p.GoalsubType == GoalSubCategory.BUILD_RETIREMENT);

                    if (goalAmountOnNetWorthFound != null)
                    {
                        investmentGoalResponseData.Remove(goalAmountOnNetWorthFound);
                    }

                    goalAmountOnNetWorthFound = investmentGoalResponseData.FirstOrDefault(p => p.GoalsubType == GoalSubCategory.CHILDS_COLLEGE_NEED);

                    if (goalAmountOnNetWorthFound != null)
                    {
                        investmentGoalResponseData.Remove(goalAmountOnNetWorthFound);
                    }
                }
                else
                {
                    // If 60% of annual income covers the first saved milestone's investment
                    // amount, only the first goal is kept. When there is no portfolio, the lifted
                    // comparison with null is false, so the code falls through to the else branch.
                    if (halfPartOfAnnualIncome >= _applicationPortfolio?.SelectedMilestonesData[0].InvestmentAmount)
                    {
                        // First() takes the first model built. Because the goal loop ran in
                        // reverse, that model belongs to the last workflow goal.
                        goalAmountOnNetWorthFound = investmentGoalResponseData.First();

                        investmentGoalResponseData.Clear();
                        investmentGoalResponseData.Add(goalAmountOnNetWorthFound);
                    }
                    else
                    {
                        // The goal removed here stays in goalAmountOnNetWorthFound, and the
                        // BUILD_WEALTH card later reads its AmountBuffer from it.
                        if (goalFlowTmp.Type == GoalWorkflowType.BUILD_WEALTH)
                        {
                            goalAmountOnNetWorthFound = investmentGoalResponseData.FirstOrDefault(p => p.GoalsubType == GoalSubCategory.BUILD_WEALTH);

                            if (goalAmountOnNetWorthFound != null)
                            {
                                investmentGoalResponseData.Remove(goalAmountOnNetWorthFound);
                            }
                        }
                        else
                        {
                            // Outside the build-wealth flow a self-insurance model is removed
                            // first. The wealth and education rules below apply only when there is
                            // no such model.
                            goalAmountOnNetWorthFound = investmentGoalResponseData.FirstOrDefault(p => p.GoalsubType == GoalSubCategory.SELF_INSURANCE);

                            if (goalAmountOnNetWorthFound != null)
                            {
                                investmentGoalResponseData.Remove(goalAmountOnNetWorthFound);
                            }
                            else
                            {
                                //If the signal is BUILD_WEALTH type.
                                if (investmentGoalResponseData.FirstOrDefault().GoalsubType == GoalSubCategory.BUILD_WEALTH)
                                {
                                    goalAmountOnNetWorthFound = investmentGoalResponseData.FirstOrDefault(p => p.GoalsubType == GoalSubCategory.BUILD_WEALTH);

                                    if (goalAmountOnNetWorthFound != null)
                                    {
                                        investmentGoalResponseData.Remove(goalAmountOnNetWorthFound);
                                    }
                                }
                                else
                                {
                                    //If the type is EDUCATION.
                                    if (_applicationPortfolio.SelectedMilestonesData.Any(_ => _.Id.Equals(Constants.Api.PRIMARYMILESTONEeducationPlanning)))
                                    {
                                        // With an education milestone saved, the list is cut to
                                        // its first model only when it holds more than one.
                                        // Without one, it is cut to the first model in every case.
                                        if (investmentGoalResponseData.Count > 1)
                                        {
                                            goalAmountOnNetWorthFound = investmentGoalResponseData.FirstOrDefault();
                                            investmentGoalResponseData.Clear();
                                            investmentGoalResponseData.Add(goalAmountOnNetWorthFound);
                                        }
                                    }
                                    else
                                    {
                                        goalAmountOnNetWorthFound = investmentGoalResponseData.FirstOrDefault();
                                        investmentGoalResponseData.Clear();
                                        investmentGoalResponseData.Add(goalAmountOnNetWorthFound);
                                    }
                                }
                            }
                        }
                    }
                }

                // In both branches, a $ just before a brace in these interpolated strings is a
                // literal dollar sign. An amount of 250 therefore shows as "About $250 per month",
                // then a line break and "to achieve". The build-wealth flow writes that phrase for
                // every subtype except BUILD_WEALTH, using getTargetSaving, and gives retirement
                // cards a null ComplementaryDescription. The other branch writes it only for
                // BUILD_WEALTH, using getMonthlyInvestmentAmount.
                if (goalFlowTmp.Type == GoalWorkflowType.BUILD_WEALTH)
                {
                    // Fetch all available milestone goals
                    goalList = investmentGoalResponseData.Select(goalCategory => new JalvitorSelectorCardItem
                    {
                        DisplayKey = goalCategory.GoalsubType.ToString(),
                        DisplayKeyText = goalCategory.GoalTypeText,
                        DisplayText = $"{(goalCategory.GoalsubType != GoalSubCategory.BUILD_WEALTH ? $"About ${getTargetSaving(goalCategory.SelectedMilestones.Values.FirstOrDefault())} per month \r\n to achieve" : "About")}",
                        DisplayValue = $"{(goalCategory.GoalsubType != GoalSubCategory.BUILD_WEALTH ? $"${NumberToAmountFormat(goalCategory.SelectedMilestones.Values.FirstOrDefault().PreferedInvestmentMonths.ToString())}" : $"{getMonthlyInvestmentAmount(goalCategory.SelectedMilestones.Values.FirstOrDefault())}")}",
                        DisplaySubText = $"{(goalCategory.GoalsubType != GoalSubCategory.BUILD_WEALTH ? $" over {goalCategory.SelectedMilestones.Values.FirstOrDefault().Term} years to have" : "described in your profile")}",
                        TypeLine = goalCategory.GoalsubType.ToString(),
                        ImageUrl = getImagePath(_accountInvestGoalSelected, goalCategory.GoalsubType.ToString(), _applicationPortfolio?.SelectedMilestonesData, goalCategory.AvailableMilestones),
                        ComplementaryDescription = goalCategory.GoalsubType.Equals(GoalSubCategory.BUILD_WEALTH) ? goalAmountOnNetWorthFound.SelectedMilestones.Values.FirstOrDefault().AmountBuffer : !goalCategory.GoalsubType.Equals(GoalSubCategory.BUILD_RETIREMENT) ? NumberToAmountFormat(goalCategory.SelectedMilestones.Values.FirstOrDefault().AmountBuffer) : null,
                        SelectorStatusType = SelectorStatusType.NotSelected,
                    }).ToList();
                }
                else
                {
                    // Fetch all available milestone goals
                    goalList = investmentGoalResponseData.Select(goalCategory => new JalvitorSelectorCardItem
                    {
                        DisplayKey = goalCategory.GoalsubType.ToString(),
                        DisplayKeyText = goalCategory.GoalTypeText,
                        DisplayText = $"{(goalCategory.GoalsubType == GoalSubCategory.BUILD_WEALTH ? $"About ${getMonthlyInvestmentAmount(goalCategory.SelectedMilestones.Values.FirstOrDefault())} per month \r\n to achieve" : "About")}",
                        DisplayValue = $"{goalCategory.SelectedMilestones.Values.FirstOrDefault().PreferedInvestmentMonths}",
                        DisplaySubText = $"{(goalCategory.GoalsubType == GoalSubCategory.BUILD_WEALTH ? $" over {goalCategory.SelectedMilestones.Values.FirstOrDefault().Term} years to have" : "described in your profile")}",
                        TypeLine = goalCategory.GoalsubType.ToString(),
                        ImageUrl = getImagePath(_accountInvestGoalSelected, goalCategory.GoalsubType.ToString(), _applicationPortfolio?.SelectedMilestonesData, goalCategory.AvailableMilestones),
                        ComplementaryDescription = goalCategory.GoalsubType.Equals(GoalSubCategory.BUILD_WEALTH) 
                                                    ? 
                                                        goalAmountOnNetWorthFound.SelectedMilestones.Values.Any() 
                                                        ? 
                                                        goalAmountOnNetWorthFound.SelectedMilestones.Values.FirstOrDefault().AmountBuffer 
                                                        : 
                                                        null
                                                    : 
                                                    !goalCategory.GoalsubType.Equals(GoalSubCategory.BUILD_RETIREMENT) && goalCategory.SelectedMilestones.Values.Any()
                                                    ? NumberToAmountFormat(goalCategory.SelectedMilestones.Values.FirstOrDefault().AmountBuffer) : null,
                        SelectorStatusType = SelectorStatusType.NotSelected,
                    }).ToList();
                }
            }
            // The collection handlers are attached after the list is set. The handler on the
            // selected collection decides whether Next is enabled.
            AccountInvestGoalList = new ObservableCollection<JalvitorSelectorCardItem>(_mainThreadService.BeginInvokeOnMainThread(() => goalList));
            // Collection-changed events fire only for later adds and removes. The cards passed to
            // the constructor raise none, so this test first runs when a card is removed or added.
            _accountInvestGoalList.CollectionChanged += (sender, e) =>
            {
                // For a new account, once two or fewer cards are left, the heading and back icon
                // switch to the usage question.
                if (_accountInvestGoalList.Count <= 2 && EnrollDetails.ExistingOrNewAccount.Equals(Constants.Enrollment.ACCOUNT_TYPE_NEW))
                {
                    HeaderTitle = Constants.Enrollment.HOW_WOULD_YOU_LIKE_TO_USE_YOUR_ACCOUNT;
                    HasLeftIconEnable = false;
                }
            };
            // The selection starts empty and no event fires for that, so IsEnableNextButton keeps
            // its previous value until the first pick.
            AccountInvestGoalSelected = new ObservableCollection<JalvitorSelectorCardItem>();

            // Each change recomputes Next from the whole current selection, not from the event
            // arguments.
            _accountInvestGoalSelected.CollectionChanged += (sender, e) =>
            {
                if (_accountInvestGoalSelected.Any())
                {
                    switch(EnrollDetails.ProductType)
                    {
                        case PRODUCT_TYPE.MANAGED_ACCOUNT:
                            // For a managed account, Next needs at least as many picks as there
                            // are saved milestones. When there is no portfolio, the lifted
                            // comparison with null is false, so Next stays disabled.
                            IsEnableNextButton = _accountInvestGoalSelected.Count >= _applicationPortfolio?.SelectedMilestonesData?.Count;
                            break;

                        case PRODUCT_TYPE.NEGOTIATED_TRADING_ACCOUNT:
                            // For a trading account, any selected card that matches a listed goal
                            // enables Next.
                            IsEnableNextButton = goalList.Any((z) => _accountInvestGoalSelected.Any((k) => k.DisplayKey == z.DisplayKey));
                            break;

                        case PRODUCT_TYPE.INTERESTED_IN_BOTH:
                            // For both products, the managed rule is used when a saved plan
                            // exists, and the matching-card rule otherwise. The trading goal type
                            // also has to be known if suitability data exists.
                            var managedOptionCompleted = _applicationPortfolio?.SelectedMilestonesData?.Count > 0                                                        
                                                        ? _accountInvestGoalSelected.Count >= _applicationPortfolio?.SelectedMilestonesData?.Count
                                                        : goalList.Any((z) => _accountInvestGoalSelected.Any((k) => k.DisplayKey == z.DisplayKey));
                            // The suitability goal type is tested before this handler updates it
                            // below, so the test sees the value set on the previous change. On the
                            // first change, with no trading data yet, only managedOptionCompleted
                            // counts.
                            IsEnableNextButton = _tradingFinancialInformation != null && _tradingFinancialInformation.Suitability != null
                                                 ?
                                                    managedOptionCompleted && _tradingFinancialInformation.Suitability.InvestmentGoalType != TradingInvestmentGoalType.UNKNOWN
                                                    ? true
                                                    : false                                                
                                                 :
                                                 managedOptionCompleted
                                                 ? true : false;
                            // Created after the test above, so the new object matters only for the
                            // next selection change and for readers of the public field.
                            if (_tradingFinancialInformation == null)
                            {
                                _tradingFinancialInformation = new TradingFinancialInformation();
                            }

                            if (_tradingFinancialInformation.Suitability == null)
                            {
                                _tradingFinancialInformation.Suitability = new SuitabilityResponse();
                            }

                            // Picking the college card turns into its TypeLine for the trading
                            // goal type. Otherwise null is passed on.
                            var goal = _accountInvestGoalSelected.Any((k) => k.DisplayKey == "CHILDS_COLLEGE_NEED") ?
                               _accountInvestGoalSelected.First((k) => k.DisplayKey == "CHILDS_COLLEGE_NEED").TypeLine
                               :
                               null;

                            // Whatever GetTradingInvestmentGoalType gives for the college TypeLine
                            // or for null is what the next run of the Next test above compares
                            // with UNKNOWN.
                            _tradingFinancialInformation.Suitability.InvestmentGoalType = GetTradingInvestmentGoalType(goal);
                            break;
                        // Other product types leave IsEnableNextButton and the suitability data as
                        // they were.
                        case PRODUCT_TYPE.UNKNOWN:
                        default:
                            break;
                    }
                }
                else
                {
                    // The selection is empty here, so this always disables Next.
                    IsEnableNextButton = _accountInvestGoalSelected.Any();

                    // When the selection is cleared, existing suitability data is reset to
                    // UNKNOWN. If there is none, it is created and given the mapped value for no
                    // selection.
                    if (_tradingFinancialInformation != null && _tradingFinancialInformation.Suitability != null)
                    {
                        _tradingFinancialInformation.Suitability.InvestmentGoalType = TradingInvestmentGoalType.UNKNOWN;
                    }
                    else
                    {
                        if(_tradingFinancialInformation == null)
                        {
                            _tradingFinancialInformation = new TradingFinancialInformation();
                        }
                        
                        if(_tradingFinancialInformation.Suitability == null)
                        {
                            _tradingFinancialInformation.Suitability = new SuitabilityResponse();
                        }
                        // The selection is empty in this branch, so goal is always null and the
                        // mapping is called with null.
                        var goal = _accountInvestGoalSelected.Any((k) => k.DisplayKey == "CHILDS_COLLEGE_NEED") ?
                               _accountInvestGoalSelected.First((k) => k.DisplayKey == "CHILDS_COLLEGE_NEED").TypeLine
                               :
                               null;

                        _tradingFinancialInformation.Suitability.InvestmentGoalType = GetTradingInvestmentGoalType(goal);
                    }
                }
            };
            // These defaults are set after the handlers are attached, and setting them fires no
            // collection event. The product checks below may replace the heading.
            HasLeftIconEnable = true;
            HeaderTitle = Constants.Enrollment.WHAT_TO_DO_WITH_YOUR_ACCOUNT;
            // For the trading product, the heading changes to the investing-goal question when any
            // card's key matches a comfortable-investing title.
            if (EnrollDetails.ProductType == PRODUCT_TYPE.NEGOTIATED_TRADING_ACCOUNT)
            {
                HeaderTitle = Constants.Enrollment.UNDERSTAND_HOW_YOUR_ACCOUNT;
                // The titles are TradingInvestmentGoalType member names, while DisplayKey holds a
                // GoalSubCategory name, so a card matches only when the two enums share a member
                // name.
                string[] ComfortableInvestingTitles = { TradingInvestmentGoalType.BUILD_WEALTH.ToString(), TradingInvestmentGoalType.CHILDS_COLLEGE_NEED.ToString(), TradingInvestmentGoalType.WEALTH_AND_RETIREMENT.ToString() };
                if (_accountInvestGoalList.Any((k) => ComfortableInvestingTitles.Any((l) => l == k.DisplayKey)))
                {
                    HeaderTitle = Constants.Enrollment.WHAT_ARE_YOUR_INVESTING_GOAL;
                }
            }
            else if(EnrollDetails.ProductType == PRODUCT_TYPE.INTERESTED_IN_BOTH)
            {
                string[] ComfortableInvestingTitles = { TradingInvestmentGoalType.BUILD_WEALTH.ToString(), TradingInvestmentGoalType.CHILDS_COLLEGE_NEED.ToString(), TradingInvestmentGoalType.WEALTH_AND_RETIREMENT.ToString() };
                if (_accountInvestGoalList.Any((k) => ComfortableInvestingTitles.Any((l) => l == k.DisplayKey)))
                {
                    HeaderTitle = Constants.Enrollment.WHAT_ARE_YOUR_FINANCIAL_GOALS;
                }
            }
            // Next runs PerformAction with no exception, which only waits 3 seconds and then hides
            // the progress dialog.
            NextCommand = new Command(() => PerformAction(null, null, null));
        }

        /// <summary>
        /// PerformAction is assigned after base.InitializeCommands, so this handler is the one in
        /// effect once the call returns. Initialize's catch and NextCommand both depend on it being
        /// set.
        /// </summary>
        public override void InitializeCommands()
        {
            base.InitializeCommands();

            // Central error handler. A refresh-token failure logs out and hides the dialog twice.
            // Any other error retries whichever step _errorMethod names.
            PerformAction = async (ex, msg, stackTrace) =>
            {
                if (ex != null)
                {
                    // A refresh-token failure gets no retry. The logout and both hide calls are
                    // started without being awaited, so they may finish in any order.
                    if (ex is RefreshTokenException)
                    {
                        _ = _refreshTokenHelper.LogOutAsync();

                        _ = _progressDialogService.HideAsync();
                        _ = _progressDialogService.HideAsync();
                        return;
                    }
                    // Initialize is async void and is called without waiting. Its own catch
                    // reports any new error back to this handler.
                    if (_errorMethod == ErrorMethod.Initialize)
                    {
                        Initialize();
                    }
                    else
                    {
                        // Retrying through NextCommand runs PerformAction again with no exception,
                        // so it never loops.
                        NextCommand.Execute(null);
                    }
                }
                else
                {
                    // The no-error path, used by NextCommand, keeps the progress dialog up for
                    // three seconds before the hide below.
                    await Task.Delay(3000);
                }
                // Reached once a retry has been started or the delay has passed. The retry is not
                // awaited, so the dialog can be hidden while Initialize or Next is still running.
                _ = _progressDialogService.HideAsync();
            };
        }

        /// <summary>
        /// async void, so navigation doesn't wait for the dialog. The query dictionary is not read.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
           // The progress dialog is shown under the name of the Initialize method, and it is
           // marked complete straight away.
           string id = await _progressDialogService.ShowAsync($"{nameof(AccountDetailsInvestGoalsViewModel)}.{nameof(Initialize)}");

           // The id from ShowAsync names the dialog to mark, and the update is started without
           // being awaited.
           _ = _progressDialogService.UpdateProgressDialogCompletionStatusAsync(id);
        }

        /// <summary>
        /// Opens the alert popup with a create action, the SHOW_HOW_IT_WORKS result name and this
        /// view model's class name as the target, then waits for the push to finish.
        /// </summary>
        private async void OnInvestGoalsQuestionTappedCommand(object obj)
        {
            await _navigationService.PushPopupPageAsync(nameof(AlertPopupPage), new Dictionary<string, string>
            {
                [Constants.Navigation.PAGE_ACTION] = Constants.Navigation.PAGE_ACTION_CREATE,
                [Constants.Navigation.PAGE_ACTION_RESULT] = nameof(AlertPopupPageViewModel.ActionResult.SHOW_HOW_IT_WORKS),
                [Constants.Navigation.PAGE_TARGET] = nameof(AccountDetailsInvestGoalsViewModel)
            });
        }
    }
}
