/*
 * Shows one managed-portfolio goal from JSON strings handed in by the navigation query, turning
 * them into bindable properties. ApplyQueryAttributes drives everything in order: it builds the
 * chart colors and commands, loads the title texts, fills Goal, the risk-level text and the
 * formula name, then splits the positions into stock, bond and cash lists with their shares of the
 * total balance. The private fields _goal and _goalPositions are shared state. The navigation
 * commands read them when tapped and pass them on to the edit screens, so they carry whatever
 * ApplyQueryAttributes last stored.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    public sealed partial class PortfolioSpecificInformationViewModel : BaseViewModel, IQueryAttributable
    {
        private string _titleText;

        /// <summary>
        /// Assigned only through Goal in UpdateGoalInformation. The commands pass it to the edit
        /// screens.
        /// </summary>
        private MPAccountOverviewModel _goal;
        /// <summary>
        /// Positions taken from the query, kept so the commands and LoadPositions can reuse them
        /// after ApplyQueryAttributes returns.
        /// </summary>
        private MilestonePositionsResponse _goalPositions;
        private ObservableCollection<PortfolioAssets> _stockAssets;
        private ObservableCollection<PortfolioAssets> _bondsAssets;
        private ObservableCollection<PortfolioAssets> _cashAssets;
        private string _endTargetTitle;
        private string _riskLevelType;
        private string _targetGoal;
        /// <summary>
        /// Share of the total balance held in Stock-tagged classes, after ValidateIfTargetIsZero.
        /// LoadChartData reads this field directly.
        /// </summary>
        private decimal _stockAmount;
        private decimal _bondsAmount;

        private ObservableRangeCollection<DataItem> _chartItems;
        private string _formulas;

        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IAppResourcesService _appResourcesService;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly INavigationService _navigationService;
        private readonly IValidateTargetAllocationHelper _validateTargetAllocationHelper;
        private readonly IResourceManager _resourceManager;

        /// <summary>
        /// These stay null until InitializeCommands runs, which happens when ApplyQueryAttributes
        /// calls Initialize.
        /// </summary>
        private ICommand _toolTipCommand;
        private ICommand _selectFormulaCommand;
        private ICommand _endTargetCommand;
        private ICommand _goToEditPortfolioCommand;
        private ICommand _goBackCommand;
        private ICommand _goToPortfolioAllocationTooltipCommand;

        public string TitleText
        {
            get => _titleText;
            set => SetProperty(ref _titleText, value);
        }
        public MPAccountOverviewModel Goal
        {
            get => _goal;
            set => SetProperty(ref _goal, value);
        }
        public ObservableCollection<PortfolioAssets> StockAssets
        {
            get => _stockAssets;
            set => SetProperty(ref _stockAssets, value);
        }
        public ObservableCollection<PortfolioAssets> BondsAssets
        {
            get => _bondsAssets;
            set => SetProperty(ref _bondsAssets, value);
        }
        public ObservableCollection<PortfolioAssets> CashAssets
        {
            get => _cashAssets;
            set => SetProperty(ref _cashAssets, value);
        }
        public string EndTargetTitle
        {
            get => _endTargetTitle;
            set => SetProperty(ref _endTargetTitle, value);
        }
        public string RiskLevelType
        {
            get => _riskLevelType;
            set => SetProperty(ref _riskLevelType, value);
        }
        public string TargetGoal
        {
            get => _targetGoal;
            set => SetProperty(ref _targetGoal, value);
        }
        public decimal StockAmount
        {
            get => _stockAmount;
            set => SetProperty(ref _stockAmount, value);
        }
        public decimal BondsAmount
        {
            get => _bondsAmount;
            set => SetProperty(ref _bondsAmount, value);
        }
        public ObservableRangeCollection<DataItem> ChartItems
        {
            get => _chartItems;
            set => SetProperty(ref _chartItems, value);
        }

        public ObservableRangeCollection<Color> ChartColorItems{
            set => SetProperty(ref _chartColorItems, value);
        }

        public string Formulas
        {
            get => _formulas;
            set => SetProperty(ref _formulas, value);
        }

        public ICommand ToolTipCommand { get => _toolTipCommand; set => SetProperty(ref _toolTipCommand, value); }
        public ICommand SelectFormulaCommand { get => _selectFormulaCommand; set => SetProperty(ref _selectFormulaCommand, value); }
        public ICommand EndTargetCommand { get => _endTargetCommand; set => SetProperty(ref _endTargetCommand, value); }
        public ICommand GoToEditPorfolioCommand { get => _goToEditPortfolioCommand; set => SetProperty(ref _goToEditPortfolioCommand, value); }
        public ICommand GoBackCommand { get => _goBackCommand; set => SetProperty(ref _goBackCommand, value); }
        public ICommand GoToPortfolioAllocationTooltipCommand { get => _goToPortfolioAllocationTooltipCommand; set => SetProperty(ref _goToPortfolioAllocationTooltipCommand, value); }

        /// <summary>
        /// Only stores the services. No commands, colors or texts exist until ApplyQueryAttributes
        /// runs Initialize and OnAppearing.
        /// </summary>
        public PortfolioSpecificInformationViewModel(IAppResourcesService appResourcesService,
                                                    ILayoutManagerDetails layoutManagerDetails,
                                                    IInvestApiHandler investApiHandler,
                                                    INavigationService navigationService,
                                                    IValidateTargetAllocationHelper validateTargetAllocationHelper,
                                                    INightlyMaintenanceService nightlyMaintenanceService,
                                                    IResourceManager resourceManager)
        {
            _appResourcesService = appResourcesService;
            _layoutManagerDetails = layoutManagerDetails;
            _investApiHandler = investApiHandler;
            _navigationService = navigationService;
            _validateTargetAllocationHelper = validateTargetAllocationHelper;
            _resourceManager = resourceManager;
        }

        /// <summary>
        /// Each of the three query keys must be present, since the indexer is used and an absent
        /// key throws. Setup comes first, then the goal, then the positions, because later steps
        /// read what earlier ones set.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            Initialize();
            OnAppearing();
            // This must deserialize to a non-null object, because LoadPositions reads its members
            // directly.
            _goalPositions = JsonConvert.DeserializeObject<MilestonePositionsResponse>(query["MilestonePositionsResponse"]);
            var goalDetails = JsonConvert.DeserializeObject<MilestonesDetail>(query["SelectedGoal"]);
            // A null formula only leaves Formulas null, thanks to the null-conditional access
            // below.
            var goalProfile = JsonConvert.DeserializeObject<UserFormula>(query["SelectedFormula"]);

            UpdateGoalInformation(goalDetails);
            Formulas = goalProfile?.ProfileName;
            LoadPositions(_goalPositions);
        }

        /// <summary>
        /// Also called directly from ApplyQueryAttributes, so the title texts are loaded whenever
        /// the query is applied.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            TitleText = _appResourcesService.GetResourceString("PortfolioSpecificInformation_TitleText");
            EndTargetTitle = _appResourcesService.GetResourceString("PortfolioSpecificInformation_EndTargetItemTitleText");

        }

        public override void Initialize()
        {
            base.Initialize();
            InitializeColors();
            InitializeCommands();
        }

        /// <summary>
        /// A fixed palette of five colors in the listed order, rebuilt on every Initialize call.
        /// </summary>
        public void InitializeColors()
        {
            ChartColorItems = new ObservableRangeCollection<Color> {
                Color.FromHex(ColorHexStrings.OceanGreen),
                Color.FromHex(ColorHexStrings.OceanBlue),
                Color.FromHex(ColorHexStrings.OceanBlueLight),
                Color.FromHex(ColorHexStrings.OceanBlueDark),
                Color.FromHex(ColorHexStrings.OceanRed)
            };
        }

        public override void InitializeCommands()
        {
            base.InitializeCommands();
            // Opens the risk-level information modal, passing IsFromProfile as false.
            ToolTipCommand = new Command(async () => await _navigationService.NavigateModalBlurAsync<ManagePortfolioRiskLevelInformationModalView,ManagePortfolioRiskLevelInformationModalViewModel>( new Dictionary<string,object>{{"IsFromProfile",false}}));
            GoToPortfolioAllocationTooltipCommand = new Command(async () => await _navigationService.NavigateModalBlurAsync<ManagePortfolioAllocationInformationModalView, ManagePortfolioAllocationInformationModalViewModel>());
            // The lambda reads _goalPositions and _goal at tap time, not when the command is
            // built, so it sends the values stored later by ApplyQueryAttributes.
            SelectFormulaCommand = new Command(async () => await _navigationService.NavigateAsync(nameof(ManagedPortfolioEditView),new Dictionary<string,object>{{"MilestonePositionsResponse",_goalPositions},{"SelectedGoal",_goal}}));
            EndTargetCommand = new Command(
                execute: async () =>
                {
                    // IsBusy stays set until the navigation finishes, and taps while busy are ignored.
                    if (IsBusy)
                        return;
                    IsBusy = true;
                    try
                    {
                        await _navigationService.NavigateAsync(nameof(EndTargetEditView), new Dictionary<string, object> {
                            { "Goal", _goal },
                            { "MilestonePositionsResponse", _goalPositions }
                        });
                    }
                    finally
                    {
                        // Runs even if navigation throws, so a failed navigation does not leave
                        // later taps ignored.
                        IsBusy = false;
                    }
                });
            
        }

        /// <summary>
        /// Derives the allocation from two lists. details.AssetClasses gives each class's
        /// TotalBalance, and details.StocksBondsCash.AssetClasses tags class ids with an AssetType
        /// of exactly "Stock", "Bond" or "Cash", compared case-sensitively. For example, balances
        /// of 600, 300 and 100 give a total of 1000. If the Stock-tagged entries have Values
        /// summing to 600, StockAmount becomes ValidateIfTargetIsZero(0.6).
        /// </summary>
        public void LoadPositions(MilestonePositionsResponse details)
        {
            var assetClasses = details.StocksBondsCash.AssetClasses;
            var assets = details.AssetClasses;

            // This total is the divisor for every percentage below. If it is zero, every
            // percentage is taken as zero.
            var positionsTotal = assets.Sum(r=>r.TotalBalance);

            // Only the stock and bond shares get an aggregate. Cash shows up only through
            // CashAssets.
            StockAmount = _validateTargetAllocationHelper.ValidateIfTargetIsZero(positionsTotal == 0 ? 0 : (assetClasses?.Where(a => a.AssetType == "Stock").Sum(r => r.Value) ?? 0) / positionsTotal);
            BondsAmount = _validateTargetAllocationHelper.ValidateIfTargetIsZero(positionsTotal == 0 ? 0 : (assetClasses?.Where(a => a.AssetType == "Bond").Sum(r => r.Value) ?? 0) / positionsTotal);


            // A balance entry lands here when some Stock-tagged entry has an AssetClassId equal to
            // its AssetClassTargetId. It appears once per balance entry even if several tags
            // match, and AssetTarget takes the Amount of the first match. Its AssetPercentage is
            // its own balance over the full total, e.g. 300 of 1000 gives 0.3 before validation.
            // An entry tagged with none of the three types is left out of every list.
            StockAssets = new ObservableCollection<PortfolioAssets>(
                assets.Where(a => assetClasses.Any(r => r.AssetType == "Stock" && r.AssetClassId == a.AssetClassTargetId))
                .Select(a => new PortfolioAssets
                {
                    AssetName = a.AssetClassTarget,
                    AssetPercentage =  _validateTargetAllocationHelper.ValidateIfTargetIsZero(positionsTotal == 0 ? 0 : a.TotalBalance / positionsTotal),
                    AssetTarget = assetClasses.FirstOrDefault(r => r.AssetType == "Stock" && r.AssetClassId == a.AssetClassTargetId)?.Amount ?? 0
                }));

            // The same rule as the stock list, matched against Bond tags.
            BondsAssets = new ObservableCollection<PortfolioAssets>(
               assets.Where(a => assetClasses.Any(r => r.AssetType == "Bond" && r.AssetClassId == a.AssetClassTargetId))
               .Select(a => new PortfolioAssets
               {
                   AssetName = a.AssetClassTarget,
                   AssetPercentage =  _validateTargetAllocationHelper.ValidateIfTargetIsZero(positionsTotal == 0 ? 0 : a.TotalBalance / positionsTotal),
                   AssetTarget = assetClasses.FirstOrDefault(r => r.AssetType == "Bond" && r.AssetClassId == a.AssetClassTargetId)?.Amount ?? 0
               }));

            // The same rule again, matched against Cash tags.
            CashAssets = new ObservableCollection<PortfolioAssets>(
               assets.Where(a => assetClasses.Any(r => r.AssetType == "Cash" && r.AssetClassId == a.AssetClassTargetId))
               .Select(a => new PortfolioAssets
               {
                   AssetName = a.AssetClassTarget,
                   AssetPercentage =  _validateTargetAllocationHelper.ValidateIfTargetIsZero(positionsTotal == 0 ? 0 : a.TotalBalance / positionsTotal),
                   AssetTarget = assetClasses.FirstOrDefault(r => r.AssetType == "Cash" && r.AssetClassId == a.AssetClassTargetId)?.Amount ?? 0
               }));
        }

        /// <summary>
        /// A null detail still yields a Goal object, with null fields and MilestoneId 0, so
        /// GetGoalTarget has an object to read.
        /// </summary>
        public void UpdateGoalInformation(MilestonesDetail milestonesDetail)
        {
            Goal = new MPAccountOverviewModel
            {
                MilestoneName = milestonesDetail?.MilestoneName,
                InvestmentProfileId = milestonesDetail?.InvestmentProfileId,
                CreatedDatetime = milestonesDetail?.CreatedDatetime,
                EndTarget = milestonesDetail?.EndTarget,
                MilestoneDetailAccounts = milestonesDetail?.MilestoneDetailAccounts,
                MilestoneId = milestonesDetail?.MilestoneId ?? 0
            };
            // This must follow the Goal assignment, since it reads _goal.
            GetGoalTarget();
        }

        private void LoadUserFormulas(List<UserFormula> userFormulas)
        {
            LoadChartData();
            LoadPositions(_goalPositions);
        }

        private void GetGoalTarget()
        {
            // Looks up the display text for the goal's profile id in the InvestmentProfileIds
            // resource set.
            RiskLevelType = _resourceManager.GetString(_goal.InvestmentProfileId, "InvestmentProfileIds");
            TargetGoal = _goal.ExpectedReturns;
        }

        private void LoadChartData()
        {
            // Builds two chart slices with empty labels, bonds first and stock second. It reads
            // the backing fields, so it shows the shares from the most recent LoadPositions run.
            ChartItems = new ObservableRangeCollection<DataItem> {
                new DataItem { Value =  Formatting.Percentage.CalculateDifference(_bondsAmount), Label = string.Empty },
                new DataItem { Value =  Formatting.Percentage.CalculateDifference(_stockAmount), Label = string.Empty }
            };
        }
    }
}
