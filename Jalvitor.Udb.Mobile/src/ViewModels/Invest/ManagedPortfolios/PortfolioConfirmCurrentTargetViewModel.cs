/*
 * Shows a managed-portfolio goal's current target mix so the user can confirm it. Navigation query
 * parameters supply the goal as JSON and two flags, which fill the title, date, risk text, stock
 * and bond percentages and chart. Initialize starts two background loads through the loading
 * service: one fetches the allocation to update, the other fetches the goal's positions and splits
 * them into equity, fixed and cash assets. When either flag is set, Initialize also refetches the
 * goal before rebuilding the chart. The confirm command hands validation to a helper whose
 * callback opens a confirmation page with the goal, the flags and the validation result, and the
 * back command returns the goal JSON.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Models.JalvitorInvest;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;
using Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    public sealed partial class PortfolioConfirmCurrentTargetViewModel : BaseViewModel, IQueryAttributable
    {
        #region - Fields

        private string _titleText;
        private string _riskLevelType;
        private string _targetGoal;
        private string _confirmButtonText;
        private decimal _stockAmount;
        private decimal _bondsAmount;
        /// <summary>
        /// These flags come from query parameters. Their properties have no getter, so
        /// LoadChartData and the confirm command read these fields directly.
        /// </summary>
        private bool _isEditCurrentTarget;
        private bool _isFromSetUpEndTargetButton;
        private MPAccountOverviewModel _goal;
        /// <summary>
        /// Chooses the position source in LoadPositions: a non-null schedule uses its Id, and null
        /// falls back to the goal's ID.
        /// </summary>
        private MilestoneSchedule _milestoneSchedule;
        private EditPorfolioStatus _status;
        private ObservableCollection<PortfolioAssets> _stockAssets;
        private ObservableCollection<PortfolioAssets> _bondsAssets;
        private ObservableCollection<PortfolioAssets> _cashAssets;
        /// <summary>
        /// Set only by the background task in LoadPositions, and only when a schedule exists.
        /// </summary>
        private MilestonePositionsResponse _goalPositions;
        private ObservableRangeCollection<DataItem> _chartItems;
        /// <summary>
        /// Filled by GetGoalTarget's background task, so code cannot assume it is set once
        /// Initialize returns.
        /// </summary>
        private GlidePathAllocation _allocationToBeUpdated;
        private readonly IAppResourcesService _appResourcesService;
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly ILoadingService _loadingService;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly IValidateTargetAllocationHelper _validateTargetAllocationHelper;
        private readonly IResourceManager _resourceManager;
        private ICommand _onConfirmNewTargetAllocationCommand;
        private ICommand _goBackToPortfolioEditCommand;

        #endregion

        #region - Property Setter's

        public string ConfirmButtonText
        {
            get => _confirmButtonText;
            set => SetProperty(ref _confirmButtonText, value);
        }

        public string TitleText
        {
            get => _titleText;
            set => SetProperty(ref _titleText, value);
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

        public ObservableRangeCollection<Color> ChartColorItems
        {
            set => SetProperty(ref _chartColorItems, value);
        }

        public ObservableRangeCollection<DataItem> ChartItems
        {
            get => _chartItems;
            set => SetProperty(ref _chartItems, value);
        }

        public MPAccountOverviewModel Goal
        {
            get => _goal;
            set => SetProperty(ref _goal, value);
        }

        public MilestoneSchedule MilestoneSchedule
        {
            get => _milestoneSchedule;
            set => SetProperty(ref _milestoneSchedule, value);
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

        public bool IsEditCurrentTarget
        {
            set => SetProperty(ref _isEditCurrentTarget, value);
        }

        public bool IsFromSetUpEndTargetButton
        {
            set => SetProperty(ref _isFromSetUpEndTargetButton, value);
        }

        public ICommand OnConfirmNewTargetAllocationCommand
        {
            get => _onConfirmNewTargetAllocationCommand;
            set => SetProperty(ref _onConfirmNewTargetAllocationCommand, value);
        }

        public ICommand GoBackToPortfolioEditCommand
        {
            get => _goBackToPortfolioEditCommand;
            set => SetProperty(ref _goBackToPortfolioEditCommand, value);
        }

        #endregion

        #region - Constructors

        public PortfolioConfirmCurrentTargetViewModel(IAppResourcesService appResourcesService, 
                                                      INavigationService navigationService, 
                                                      IErrorService errorService,
                                                      ILoadingService loadingService,
                                                      IInvestApiHandler investApiHandler,
                                                      IValidateTargetAllocationHelper validateTargetAllocationHelper,
                                                      IResourceManager resourceManager)
        {
            _appResourcesService = appResourcesService;
            _navigationService = navigationService;
            _errorService = errorService;
            _loadingService = loadingService;
            _investApiHandler = investApiHandler;
            _validateTargetAllocationHelper = validateTargetAllocationHelper;
            _resourceManager = resourceManager;
        }

        #endregion

        #region - Overrides

        /// <summary>
        /// Both keys are optional, and with neither present no state changes.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(nameof(MPAccountOverviewModel), out string responseJson))
            {
                Goal = JsonConvert.DeserializeObject<MPAccountOverviewModel>(responseJson);
                TitleText = _goal.GoalSettings.GetMilestoneGoalName;
                TargetGoal = _goal.GoalSettings.EndDate.Date.ToString(FormatString.Custom.DateString.DateTodayFormatExtended);
                // A missing target gives an empty risk level, so the text is just the
                // portfolio-mix suffix.
                RiskLevelType = (_goal.GetTarget()?.GetTargetOverView().GetTargetRiskLevel() ?? string.Empty) + AppText.MP_PortfolioMix;
                // With no target, StockAmount is 0 and BondsAmount falls back to
                // PortfolioMixHelper.CalculateBondAmount(0). When a target exists, both
                // percentages come from its overview.
                StockAmount = _goal.GetTarget()?.GetTargetOverView().GetMilestoneStockPercentage() ?? 0;
                BondsAmount = _goal.GetTarget()?.GetTargetOverView().GetMilestoneBondsPercentage() ??
                              PortfolioMixHelper.CalculateBondAmount(_stockAmount);
                // Reads the backing fields the setters just assigned, so the chart matches the
                // values above. The existing collection is refilled rather than replaced.
                _chartItems.ClearAddRange(GetAllocationItems(_stockAmount, _bondsAmount));
                // This key is read with the indexer, so it must be present whenever the goal key
                // is. The comparison is against the exact string "true", so "True" gives false.
                IsFromSetUpEndTargetButton = query[PortfolioManagementViewModel.IS_FROM_SET_UP_END_TARGET_BUTTON_KEY] == bool.TrueString.ToLower();
            }
            if (query.TryGetValue(MoveFundsConstants.IS_FROM_EDIT_CURRENT_TARGET, out string param))
            {
                // Unlike the flag above, Convert.ToBoolean accepts "true" in any letter case, and
                // other text throws a FormatException.
                IsEditCurrentTarget = Convert.ToBoolean(param);
            }
        }

        public sealed override void InitializeCommands()
        {
            // SetAction registers the callback the helper invokes with its response, RunAsync runs
            // the helper, and that run is the command's task.
            OnConfirmNewTargetAllocationCommand = new AsyncCommand(() => _validateTargetAllocationHelper
                .SetAction(async (response) =>
                {
                    // CONTEXT_DATA_KEY carries a positional array of goal ID, goal, an empty slot,
                    // the edit flag and the set-up flag. Reordering it changes what the receiving
                    // page reads at each index.
                    await _navigationService.NavigateAsync(PageNames.Global.ConfirmationPage, new Dictionary<string, string>()
                    {
                        { ConfirmationViewModel.BACK_BUTTON_TEXT, AppStrings.Confirmation_PositiveOptionForKeepAcutal_Confirm },
                        { ConfirmationViewModel.CANCEL_BUTTON_TEXT, AppStrings.Confirmation_NegativeOptionForKeepAcutal_KeepCurrent },
                        { Constants.ENUM_KEY, nameof(ConfirmationScreenType.ConfirmMilestoneSchedulePage) },
                        { JalvitorInvestConstants.CONTEXT_DATA_KEY, JsonConvert.SerializeObject(new object[] 
                            { _goal.GoalSettings.ID, _goal, null, Convert.ToBoolean(_isEditCurrentTarget), _isFromSetUpEndTargetButton })
                        },
                        {
                            nameof(ConfirmationViewModel.RESULT),

                            JsonConvert.SerializeObject(response)
                        }
                    }, true);
                })
                .RunAsync());
            // Sends back the goal, including any copy refreshed by LoadChartData, as JSON under
            // GOAL_JSON_KEY.
            GoBackToPortfolioEditCommand = new AsyncCommand(() => _navigationService.GoBackAsync(
                new Dictionary<string, string> { { MPAccountOverviewModel.GOAL_JSON_KEY, JsonConvert.SerializeObject(_goal) } }));
        }

        public sealed override void Initialize()
        {
            // Each loader overwrites ResourceLoadingName, so after these calls it holds the
            // LoadPositions name. The first two only start background work, so LoadChartData
            // begins before they finish.
            GetGoalTarget();
            // Passes the field, so a null schedule makes LoadPositions take the goal-ID path.
            LoadPositions(_milestoneSchedule);
            LoadChartData();
        }

        /// <summary>
        /// Initialize does not call this, so the three chart colors are set only when something
        /// invokes it.
        /// </summary>
        public void InitializeColors()
        {
            ChartColorItems = new ObservableRangeCollection<Color>()
            {
                ColorScheme.LIGHT_ORANGE, ColorScheme.DARK_ORANGE, ColorScheme.DARKER_ORANGE
            };
        }

        /// <summary>
        /// Loads positions in the background and splits them into the three asset collections. The
        /// reload callback captures the _milestoneSchedule field, not the parameter, so a reload
        /// uses whatever the field holds at that time.
        /// </summary>
        public void LoadPositions(MilestoneSchedule milestoneSchedule)
        {
            ResourceLoadingName = nameof(LoadPositions);
            _loadingService.StartListeningForResourceLoad(() => LoadPositions(_milestoneSchedule),
                ResourceLoadingName);

            try
            {
                // Skips the load while one under this name is still active, so repeated calls do
                // not stack requests.
                if (!_loadingService.HaveActiveLoadingResources(ResourceLoadingName))
                {
                    _loadingService.StartLoadingResource(nameof(LoadPositions));
                    // The task is not awaited, so the outer catch only sees exceptions thrown
                    // synchronously by the loading-service calls. Failures inside the task reach
                    // the continuation instead.
                    Task.Run(async () =>
                    {
                        if (milestoneSchedule != null)
                        {
                            KeyValuePair<Milestone, List<MPAccount>> response = await _investApiHandler.GetMilestonePositions(milestoneSchedule.Id);

                            // Wraps the milestone and its accounts so they can be grouped by asset
                            // class like the portfolio path below.
                            _goalPositions = new MilestonePositionsResponse(response.Key, response.Value);

                            // Fixed maps to bonds and Equity to stocks; Cash keeps its own
                            // collection.
                            BondsAssets = _goalPositions.GetAssetClassAccounts(AssetClass.Fixed);

                            StockAssets = _goalPositions.GetAssetClassAccounts(AssetClass.Equity);

                            CashAssets = _goalPositions.GetAssetClassAccounts(AssetClass.Cash);
                        }
                        else
                        {
                            // Without a schedule, positions come from the goal's portfolio, looked
                            // up by the goal's ID.
                            KeyValuePair<PortfolioItem, List<MPAccount>> response =
                                await _investApiHandler.GetPortfolioPositionsByMilestone(_goal.GoalSettings.ID);
                            BondsAssets = response.Key.GetAssetClassAccounts(AssetClass.Fixed);

                            StockAssets = response.Key.GetAssetClassAccounts(AssetClass.Equity);

                            CashAssets = response.Key.GetAssetClassAccounts(AssetClass.Cash);
                        }
                        
                    }).ContinueWith((result) =>
                    {
                        // Runs on success or failure, so the loading entry is always released. A
                        // fault is reported as the task's AggregateException.
                        if (result.IsFaulted)
                        {
                            _errorService.Show(result.Exception);
                        }

                        _loadingService.StopLoadingResource(nameof(LoadPositions));
                    });
                }
            }
            catch (Exception e)
            {
                _errorService.Show(e);
            }
        }

        /// <summary>
        /// Uses the same guarded background pattern as LoadPositions to fetch the allocation into
        /// _allocationToBeUpdated, and nothing here waits for it.
        /// </summary>
        private void GetGoalTarget()
        {
            ResourceLoadingName = nameof(GetGoalTarget);
            _loadingService.StartListeningForResourceLoad(() => GetGoalTarget(), ResourceLoadingName);

            try
            {
                if (!_loadingService.HaveActiveLoadingResources(ResourceLoadingName))
                {
                    _loadingService.StartLoadingResource(nameof(GetGoalTarget));
                    _ = Task.Run(async () =>
                    {
                        _allocationToBeUpdated = await _investApiHandler.GetGoalILPAllocation();
                    }).ContinueWith((result) =>
                    {
                        if (result.IsFaulted)
                        {
                            _errorService.Show(result.Exception);
                        }
                        // Releases the entry started above whether or not the fetch failed.
                        _loadingService.StopLoadingResource(nameof(GetGoalTarget));
                    });
                }
            }
            catch (Exception e)
            {
                _errorService.Show(e);
            }
        }
        
        /// <summary>
        /// This is async void, so an exception from GetMilestone is caught here and routed through
        /// _errorService.
        /// </summary>
        private async void LoadChartData()
        {
            // Only the edit and set-up flows refresh the goal from the server. Otherwise the goal
            // deserialized from the query is used as is.
            if (_isEditCurrentTarget || _isFromSetUpEndTargetButton)
            {
                try
                {
                    Goal = await _investApiHandler.GetMilestone(_goal.GoalSettings.ID);
                }
                catch (Exception e)
                {
                    _errorService.Show(e);
                    // Returning here leaves ChartItems as ApplyQueryAttributes set them.
                    return;
                }
            }

            decimal stockAmount = _goal.GetTarget()?.GetTargetOverView().GetMilestoneStockPercentage() ?? 0;
            // Bonds here are always derived from the stock share, even when the target has its own
            // bond percentage, unlike ApplyQueryAttributes. StockAmount and BondsAmount are not
            // updated.
            decimal bondsAmount = PortfolioMixHelper.CalculateBondAmount(stockAmount);

            // Replaces the collection rather than refilling it, so the bound chart receives a new
            // instance.
            ChartItems = GetAllocationItems(stockAmount, bondsAmount);
        }


        #endregion
    }
}
