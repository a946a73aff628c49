/*
 * Shows a managed portfolio's end target as stock, bonds and cash percentages and chooses the link
 * text that compares it with the current mix. The end mix comes from one of three places: a
 * calculator result passed in the query as JSON, the display rates of the held milestone positions
 * in Initialize, or zero while the end allocation target is being edited. ApplyQueryAttributes
 * records the flags and may replace _goalPositions. Initialize builds the title and the end
 * amounts from those flags. OnAppearing can reload the positions from the API before
 * SetEndTargetSameCurrent picks the link text. The two target commands send _goal, _goalPositions
 * and a mix to the change-target screen, and the back command asks the previous view to refresh.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Models;
using Newtonsoft.Json;
using Syncfusion.XForms.Border;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using ChangeTargetViewModel = Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.PortfolioEditTargetAllocationViewModel;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    public sealed partial class PortfolioTargetAllocationViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields

        /// <summary>
        /// Initialize writes this field directly, not through TitleText, and its text depends on
        /// the setup flags or on _goal.
        /// </summary>
        private string _titleText;
        private string _toastText;

        /// <summary>
        /// The current amounts are only read in SetEndTargetSameCurrent, where each must equal its
        /// end amount exactly for the can-set-end text to show.
        /// </summary>
        private decimal _currentStockAmount;
        private decimal _currentBondsAmount;
        private decimal _currentCashAmount;

        /// <summary>
        /// The end amounts are percentages. The calculator branch divides by the calculator total,
        /// Initialize copies display rates, and the end-allocation status sets them to zero.
        /// </summary>
        private decimal _endStockAmount;
        private decimal _endBondsAmount;
        private decimal _endCashAmount;
        
        /// <summary>
        /// Either ApplyQueryAttributes or SetEndTargetSameCurrent sets this field, and whichever
        /// runs last decides the text.
        /// </summary>
        private string _endTargetLinkText;

        /// <summary>
        /// These flags come in through the query, or through the write-only properties below, and
        /// Initialize reads the first three to choose the title.
        /// </summary>
        private bool _isSetupTarget;
        private bool _isFromUpdate;
        private bool _isFromSetUpEndTargetButton;
        /// <summary>
        /// When true, OnAppearing reloads the milestone positions before comparing the mixes.
        /// </summary>
        private bool _loadNewMilestoneInfoMethod;
        
        /// <summary>
        /// _goal supplies the ids for the positions call, the end timer for the title and the
        /// EndTimerAllocation for the end-target command, so each of those paths needs it set
        /// first.
        /// </summary>
        private MPAccountOverviewModel _goal;
        /// <summary>
        /// Either the calculator branch or the OnAppearing reload replaces this, and Initialize and
        /// the current-target command read its display rates.
        /// </summary>
        private MilestonePositionsResponse _goalPositions;

        /// <summary>
        /// Parsed from the status query key. Only EndAllocationTarget changes behaviour, by zeroing
        /// the end mix in Initialize.
        /// </summary>
        private EditPorfolioStatus _status;

        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IInvestApiHandler _investApiHandler;
        private readonly IErrorService _errorService;
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly IToastService _toastService;
        private readonly IResourceManager _resourceManager;

        private ICommand goToCurrentTargetCommand;
        private ICommand goToEndTargetCommand;
        private ICommand goBackCommand;
        #endregion
        
        #region Bindable Properties

        /// <summary>
        /// A title set through this property raises a change notification, while Initialize's
        /// direct field write does not.
        /// </summary>
        public string TitleText { get => _titleText; set => SetProperty(ref _titleText, value); }

        public decimal CurrentStockAmount { get => _currentStockAmount; set => SetProperty(ref _currentStockAmount, value); }
        public decimal CurrentBondsAmount { get => _currentBondsAmount; set => SetProperty(ref _currentBondsAmount, value); }
        public decimal CurrentCashAmount { get => _currentCashAmount; set => SetProperty(ref _currentCashAmount, value); }

        public decimal EndStockAmount { get => _endStockAmount; set => SetProperty(ref _endStockAmount, value); }
        public decimal EndBondsAmount { get => _endBondsAmount; set => SetProperty(ref _endBondsAmount, value); }
        public decimal EndCashAmount { get => _endCashAmount; set => SetProperty(ref _endCashAmount, value); }

        public string EndTargetLinkText { get => _endTargetLinkText; set => SetProperty(ref _endTargetLinkText, value); }
        
        /// <summary>
        /// Setting Goal is how _goal gets a value in this class, and the reload, Initialize and the
        /// end-target command all read it.
        /// </summary>
        public MPAccountOverviewModel Goal { get => _goal; set => SetProperty(ref _goal, value); }
        public MilestonePositionsResponse GoalPositions { get => _goalPositions; set => SetProperty(ref _goalPositions, value); }
        #endregion

        #region Commands Properties

        /// <summary>
        /// Write-only, so the flag is read only through its field, in Initialize's title choice.
        /// </summary>
        public bool IsFromSetUpEndTargetButton { set => SetProperty(ref _isFromSetUpEndTargetButton, value); }
        /// <summary>
        /// Write-only, and read only in OnAppearing to decide whether the positions are fetched
        /// again.
        /// </summary>
        public bool LoadNewMilestoneInfoMethod { set => SetProperty(ref _loadNewMilestoneInfoMethod, value); }

        #region Navigation commnads
        public ICommand GoToCurrentTargetCommand { get => goToCurrentTargetCommand; set => SetProperty(ref goToCurrentTargetCommand, value); }
        public ICommand GoToEndTargetCommand { get => goToEndTargetCommand; set => SetProperty(ref goToEndTargetCommand, value); }

        public ICommand GoBackCommand { get => goBackCommand; set => SetProperty(ref goBackCommand, value); }
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Each service is stored for later use by the query, page and command methods, and the
        /// nightly maintenance service is not kept.
        /// </summary>
        public PortfolioTargetAllocationViewModel(
            ILayoutManagerDetails layoutManagerDetails,
            IInvestApiHandler investApiHandler,
            IErrorService errorService, 
            INavigationService navigationService,
            ILoadingService loadingService,
            IToastService toastService,
            INightlyMaintenanceService nightlyMaintenanceService,
            IResourceManager resourceManager)
        {
            _layoutManagerDetails = layoutManagerDetails;
            _investApiHandler = investApiHandler;
            _errorService = errorService;
            _navigationService = navigationService;
            _loadingService = loadingService;
            _toastService = toastService;
            _resourceManager = resourceManager;
        }
        #endregion

        #region Methods

        #region Override/Inherited Methods

        /// <summary>
        /// Only one of the calculator, update and status keys is read. A query that carries the
        /// calculator key never sets _isFromUpdate or _status, even when those keys are also
        /// present. The setup-target key is read on its own.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Initialize reads this flag when it chooses between the setup title and the milestone
            // title.
            if (query.ContainsKey(ParamNames.SetupTargetParam))
            {
                // An unparseable value leaves _isSetupTarget false, because TryParse writes false
                // on failure.
                bool.TryParse(query[ParamNames.SetupTargetParam], out _isSetupTarget);
            }

            // The calculator key wins over the update and status keys because of the else-if
            // chain, so a query from the calculator sets no update flag or status.
            if (query.ContainsKey(ParamNames.IsFromCalculatorParameter))
            {
                // A single try covers the whole calculator load. With a total of zero,
                // _goalPositions has already been replaced before the division throws, so the new
                // positions sit next to the old end amounts.
                try
                {
                    // HideLoading in the finally block closes the loading indicator on success, on
                    // an API error and on any other failure.
                    _loadingService.ShowLoading();
                    
                    // The calculator result comes in as a JSON string. A null or failed parse
                    // lands in the general catch, which only logs, so the end amounts stay as they
                    // were.
                    var assetAllocationCollection =
                        JsonConvert.DeserializeObject<AssetAllocationCollection>(query[ParamNames.IsFromCalculatorParameter]);

                    // This is the total over every calculated asset class and is the divisor for
                    // the end percentages. A total of zero throws DivideByZeroException, which is
                    // logged and leaves the end mix unchanged.
                    var fullSdvalue = (decimal)(assetAllocationCollection.FullIRealEstateAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullIInternationalBondAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullIHealthcareAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullISmallCapValueAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullIInternationalSmallCapAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullIMidCapValueAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullIMidCapAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullISmallCapGrowthAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullISmallCapAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullIShortTermBond.CalculatedAssets +
                                      assetAllocationCollection.FullIMidCapGrowthAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullIValueAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullILargeCapAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullIEmergingMarketAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullIInternationalValueAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullIInternationalGrowthAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullILargeCapValueAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullILargeCapGrowthAllocation.CalculatedAssets +
                                      assetAllocationCollection.FullIGrowthAllocation.CalculatedAssets);
                    
                    // The calculator mix replaces the positions loaded earlier. FullIShortTermBond
                    // feeds both ICashAssets and IShortTermBondsAssets, so cash reads the same
                    // whichever field is used.
                    _goalPositions = new MilestonePositionsResponse()
                    {
                        MilestoneAllocation = new MilestoneAllocation()
                        {
                            IEquity = assetAllocationCollection.FullIEquity,
                            IFixedIncome = assetAllocationCollection.FullIIncome,
                            ILargeCapValueAssets = assetAllocationCollection.FullILargeCapValueAllocation,
                            ILargeCapGrowthAssets = assetAllocationCollection.FullILargeCapGrowthAllocation,
                            IMidCapGrowthAssets = assetAllocationCollection.FullIMidCapGrowthAllocation,
                            IMidCapValueAssets = assetAllocationCollection.FullIMidCapValueAllocation,
                            ISmallCapGrowthAssets = assetAllocationCollection.FullISmallCapGrowthAllocation,
                            ISmallCapValueAssets = assetAllocationCollection.FullISmallCapValueAllocation,
                            IRealEstateAssets = assetAllocationCollection.FullIRealEstateAllocation,
                            ICashAssets = assetAllocationCollection.FullIShortTermBond,
                            IEmergingMarketAssets = assetAllocationCollection.FullIEmergingMarketAllocation,
                            IHealthcareAssets = assetAllocationCollection.FullIHealthcareAllocation,
                            IInternationalGrowthAssets = assetAllocationCollection.FullIInternationalGrowthAllocation,
                            IInternationalValueAssets = assetAllocationCollection.FullIInternationalValueAllocation,
                            ILargeCapAssets = assetAllocationCollection.FullILargeCapAllocation,
                            IMidCapAssets = assetAllocationCollection.FullIMidCapAllocation,
                            IGrowthAssets = assetAllocationCollection.FullIGrowthAllocation,
                            IInternationalBondAssets = assetAllocationCollection.FullIInternationalBondAllocation,
                            IInternationalSmallCapAssets = assetAllocationCollection.FullIInternationalSmallCapAllocation,
                            IShortTermBondsAssets = assetAllocationCollection.FullIShortTermBond,
                            ISmallCapAssets = assetAllocationCollection.FullISmallCapAllocation,
                            IValueAssets = assetAllocationCollection.FullIValueAllocation
                        },
                    };

                    // Stocks are every class except the international bond and short-term bond
                    // ones. Those two become bonds and cash below, so the three shares add up to
                    // 100. For example, stocks at 60 out of a total of 80 give 75.
                    _endStockAmount =
                        (((decimal)assetAllocationCollection.FullISmallCapValueAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullISmallCapAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullISmallCapGrowthAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullILargeCapValueAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullILargeCapAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullILargeCapGrowthAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullIMidCapValueAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullIMidCapAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullIMidCapGrowthAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullIInternationalValueAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullIInternationalSmallCapAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullIInternationalGrowthAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullIEmergingMarketAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullIRealEstateAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullIHealthcareAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullIValueAllocation.CalculatedAssets +
                          (decimal)assetAllocationCollection.FullIGrowthAllocation.CalculatedAssets) /
                         fullSdvalue) * 100;
                    
                    // The short-term bond allocation is reported as cash. For example, 8 out of 80
                    // gives 10.
                    _endCashAmount = (((decimal)assetAllocationCollection.FullIShortTermBond.CalculatedAssets) / fullSdvalue) * 100;

                    // The international bond allocation alone becomes bonds. Continuing the
                    // example, 12 out of 80 gives 15, so stocks 75, cash 10 and bonds 15 add up to
                    // 100.
                    _endBondsAmount =  (((decimal)assetAllocationCollection.FullIInternationalBondAllocation.CalculatedAssets) / fullSdvalue) * 100;
                
                    // The link text is set here, but SetEndTargetSameCurrent may overwrite it
                    // straight away.
                    _endTargetLinkText = _resourceManager.GetString(StringConstants.ManagedPortfoliosSeeEndTargetAgainText);

                    // This compares the new end mix with the current amounts, and it can overwrite
                    // the see-again text set just above.
                    SetEndTargetSameCurrent();
                }
                catch (JalvitorException jalvitorException)
                {
                    // API failures go to HandleAPIError, and anything else is only logged by the
                    // next catch.
                    await _errorService.HandleAPIError(jalvitorException);
                }
                catch (Exception ex)
                {
                    await _errorService.LogError(ex);
                }
                finally
                {
                    // The finally block runs after both catches, so the indicator never stays on.
                    _loadingService.HideLoading();
                }
            }
            else if (query.ContainsKey(ParamNames.SetupUpdateParam))
            {
                // An unparseable update value leaves _isFromUpdate false, so Initialize then uses
                // the milestone title unless another flag is set.
                bool.TryParse(query[ParamNames.SetupUpdateParam], out _isFromUpdate);
            }
            else if (query.ContainsKey(ParamNames.StatusParam))
            {
                // The key is read as the literal "Status" rather than through
                // ParamNames.StatusParam, so the two must hold the same text. A failed parse
                // leaves _status at its default value.
                Enum.TryParse(query["Status"], out _status);
            }
        }

        /// <summary>
        /// base.OnAppearing runs before any reload, and because the method is async void, callers
        /// do not wait for the positions call.
        /// </summary>
        public sealed override async void OnAppearing()
        {
            base.OnAppearing();
            
            // The milestone positions are loaded again only when LoadNewMilestoneInfoMethod was
            // set before the page appeared. Otherwise the end and current amounts already held are
            // compared.
            if (_loadNewMilestoneInfoMethod == true)
            {
                // The loading indicator, the API call and the storage write share one try, so a
                // failed call skips both the comparison and the storage write.
                try
                {
                    _loadingService.ShowLoading();
                    // _goal must be set, with ProductId, MilestoneType and both policy GUIDs,
                    // before this point, or the call throws. Any exception is reported through
                    // the error service below.
                    var milestonePositions = await _investApiHandler.GetMilestonePositions(
                        (int)_goal.ProductId,
                        AccountTypeEnum.Individual, 
                        _goal.MilestoneType.LongPolicyGUID, _goal.MilestoneType.ShortPolicyGUID,
                        _goal.NodeId.ToString(), _goal.Id.ToString());
                    
                    _goal.InvestmentObjective = _goal.InvestmentObjective;
                    
                    // The new positions replace any mix that came from the calculator.
                    _goalPositions = milestonePositions;
                    
                    // The refresh replaces only _goalPositions. The end amounts compared here are
                    // the ones already held, because nothing in this method recomputes them.
                    SetEndTargetSameCurrent();
                   
                    // The goal is written back to storage after the refresh, so other screens
                    // reading the overview storage get the same object.
                    _investApiHandler.SetAccountDetailToStorage(
                        Models.General.InvestConstants.MPOverviewStorageName,
                        _goal);
                }
                catch (JalvitorException jalvitorException)
                {
                    // Errors here are reported the same way as in ApplyQueryAttributes, API errors
                    // first and everything else logged.
                    await _errorService.HandleAPIError(jalvitorException);
                }
                catch (Exception ex)
                {
                    await _errorService.LogError(ex);
                }
                finally
                {
                    // The indicator is hidden whether or not the positions call succeeded.
                    _loadingService.HideLoading();
                }
            }
            else
            {
                // Without a reload, the link text is chosen from the amounts already set by
                // Initialize or the calculator branch.
                SetEndTargetSameCurrent();
            }
        }
        /// <summary>
        /// Initialize reads _isSetupTarget, _isFromUpdate, _isFromSetUpEndTargetButton and _status,
        /// so it gives the expected title and mix only after those have been set.
        /// </summary>
        public sealed override void Initialize()
        {
            // Any of the setup, update or end-target-button flags shows the setup title. Otherwise
            // the title embeds _goal.EndTimerInYearMonths, which needs _goal to be non-null.
            if (_isSetupTarget || _isFromUpdate || _isFromSetUpEndTargetButton)
            {
                // The setup path pairs the setup title with the updated-target toast text.
                _titleText = _resourceManager.GetString(StringConstants.ManagedPortfoliosSetupMyPortfolioText);
                _toastText = _resourceManager.GetString(StringConstants.ManagedPortfoliosPortfolioUpdatedTargetToastText);
            }
            else
            {
                // For example, with the two resource strings around it, an EndTimerInYearMonths
                // value is placed between them with single spaces to form the milestone title.
                _titleText= $"{_resourceManager.GetString(StringConstants.ManagedPortfoliosSeeMyMilestone1Text)} {_goal.EndTimerInYearMonths} {_resourceManager.GetString(StringConstants.ManagedPortfoliosSeeMyMilestone2Text)}";
                _toastText = _resourceManager.GetString(StringConstants.ManagedPortfoliosManageMyEndTargetToastText);
            }

            // When the end allocation target is being edited, the end mix starts at zero.
            // SetEndTargetSameCurrent then shows the can-set text.
            if (_status == EditPorfolioStatus.EndAllocationTarget)
            {
                // All three end amounts are zero, which is the all-zero case
                // SetEndTargetSameCurrent checks first.
                _endStockAmount = 0;
                _endCashAmount = 0;
                _endBondsAmount = 0;
            }
            else
            {
                // In this branch the end amounts come from the display rates of the current
                // positions, which are already percentages, so nothing is divided. Bonds and cash
                // are excluded, to match the calculator split. _goalPositions must not be null
                // here.
                _endStockAmount = (((decimal)(decimal)_goalPositions.MilestoneAllocation.ILargeCapValueAssets.CalculatedDisplayRate + (decimal)_goalPositions.MilestoneAllocation.ILargeCapGrowthAssets.CalculatedDisplayRate + (decimal)_goalPositions.MilestoneAllocation.IMidCapValueAssets.CalculatedDisplayRate + (decimal)_goalPositions.MilestoneAllocation.IMidCapGrowthAssets.CalculatedDisplayRate + (decimal)_goalPositions.MilestoneAllocation.ISmallCapValueAssets.CalculatedDisplayRate + (decimal)_goalPositions.MilestoneAllocation.ISmallCapGrowthAssets.CalculatedDisplayRate + (decimal)_goalPositions.MilestoneAllocation.IRealEstateAssets.CalculatedDisplayRate + (decimal)_goalPositions.MilestoneAllocation.ILargeCapAssets.CalculatedDisplayRate + (decimal)_goalPositions.MilestoneAllocation.IMidCapAssets.CalculatedDisplayRate + (decimal)_goalPositions.MilestoneAllocation.ISmallCapAssets.CalculatedDisplayRate + (decimal)_goalPositions.MilestoneAllocation.IInternationalValueAssets.CalculatedDisplayRate + (decimal)_goalPositions.MilestoneAllocation.IInternationalGrowthAssets.CalculatedDisplayRate + (decimal)_goalPositions.MilestoneAllocation.IInternationalSmallCapAssets.CalculatedDisplayRate + (decimal)_goalPositions.MilestoneAllocation.IEmergingMarketAssets.CalculatedDisplayRate));
                // Cash is read from IShortTermBondsAssets here, while the end-target command reads
                // ICashAssets. After a calculator load both hold the same allocation.
                _endCashAmount = ( (decimal) _goalPositions.MilestoneAllocation.IShortTermBondsAssets.CalculatedDisplayRate);
                // For example, display rates of 60 summed for stocks, 10 for short-term bonds and
                // 30 for international bonds give 60, 10 and 30 with no further scaling.
                _endBondsAmount = ((decimal)_goalPositions.MilestoneAllocation.IInternationalBondAssets.CalculatedDisplayRate);
            }
        }

        /// <summary>
        /// The commands are written to their backing fields directly, so the bound command
        /// properties do not raise a change notification here.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            goToEndTargetCommand = new AsyncCommand(async () =>
            {
                try
                {
                    // The end target mix is built from _goal.EndTimerAllocation, not from the
                    // current positions, so the change screen opens with the saved end target.
                    var stockAmount =
                        ((((decimal)_goal.EndTimerAllocation.ILargeCapValueAssets.CalculatedDisplayRate +
                           (decimal)_goal.EndTimerAllocation.ILargeCapGrowthAssets.CalculatedDisplayRate +
                           (decimal)_goal.EndTimerAllocation.IMidCapValueAssets.CalculatedDisplayRate +
                           (decimal)_goal.EndTimerAllocation.IMidCapGrowthAssets.CalculatedDisplayRate +
                           (decimal)_goal.EndTimerAllocation.ISmallCapValueAssets.CalculatedDisplayRate +
                           (decimal)_goal.EndTimerAllocation.ISmallCapGrowthAssets.CalculatedDisplayRate +
                           (decimal)_goal.EndTimerAllocation.IRealEstateAssets.CalculatedDisplayRate +
                           (decimal)_goal.EndTimerAllocation.ILargeCapAssets.CalculatedDisplayRate +
                           (decimal)_goal.EndTimerAllocation.IMidCapAssets.CalculatedDisplayRate +
                           (decimal)_goal.EndTimerAllocation.ISmallCapAssets.CalculatedDisplayRate +
                           (decimal)_goal.EndTimerAllocation.IInternationalValueAssets.CalculatedDisplayRate +
                           (decimal)_goal.EndTimerAllocation.IInternationalGrowthAssets.CalculatedDisplayRate +
                           (decimal)_goal.EndTimerAllocation.IInternationalSmallCapAssets.CalculatedDisplayRate +
                           (decimal)_goal.EndTimerAllocation.IEmergingMarketAssets.CalculatedDisplayRate)));

                    // Cash and bonds for the end target come from the same EndTimerAllocation,
                    // each a single display rate.
                    var cashAmount = (((decimal)_goal.EndTimerAllocation.ICashAssets.CalculatedDisplayRate));
                    var bondsAmount = (((decimal)_goal.EndTimerAllocation.IInternationalBondAssets.CalculatedDisplayRate));

                    // Both target commands send the same keys. Only TargetType and the source of
                    // the three amounts differ, and FromUpdatePortfolio is always false while
                    // SetupUpdateParam and CameFromButton are always true.
                    var navigationParameter = new Dictionary<string, object>()
                    {
                        { ParamNames.GoalParameter , _goal },
                        { ParamNames.GoalPositions , _goalPositions },
                        { ParamNames.FromUpdatePortfolio , false },
                        { ParamNames.StockAmount , stockAmount },
                        { ParamNames.BondsAmount , bondsAmount },
                        { ParamNames.CashAmount , cashAmount },
                        { ParamNames.TargetType , "EndTarget" },
                        { ParamNames.SetupUpdateParam, true},
                        { ParamNames.CameFromButton, true }
                    };

                    // A null _goal or EndTimerAllocation throws before this point and is logged by
                    // the general catch, so no navigation takes place.
                    await _navigationService.GoTo<ChangeTargetViewModel>(this, navigationParameter, true);
                }
                catch (JalvitorException jalvitorException)
                {
                    await _errorService.HandleAPIError(jalvitorException);
                }
                catch (Exception ex)
                {
                    await _errorService.LogError(ex);
                }            
            });

            goToCurrentTargetCommand = new AsyncCommand(async () =>
            {
                try
                {                   
                    // The current-target command reads the same fields as Initialize, so the
                    // change screen opens with the values on display.
                    var cashAmount = _goalPositions.MilestoneAllocation.ICashAssets.CalculatedDisplayRate;
                    // Bonds and cash are passed as their raw display-rate type, while stocks are
                    // summed as decimal below.
                    var bondsAmount = _goalPositions.MilestoneAllocation.IInternationalBondAssets.CalculatedDisplayRate;
                    
                    // Stocks here are the sum of fourteen display rates, without the healthcare,
                    // value and growth classes that the calculator split counts.
                    var stockAmount = ((decimal)_goalPositions.MilestoneAllocation.ILargeCapValueAssets.CalculatedDisplayRate +
                                       (decimal)_goalPositions.MilestoneAllocation.ILargeCapGrowthAssets.CalculatedDisplayRate +
                                       (decimal)_goalPositions.MilestoneAllocation.IMidCapValueAssets.CalculatedDisplayRate +
                                       (decimal)_goalPositions.MilestoneAllocation.IMidCapGrowthAssets.CalculatedDisplayRate +
                                       (decimal)_goalPositions.MilestoneAllocation.ISmallCapValueAssets.CalculatedDisplayRate +
                                       (decimal)_goalPositions.MilestoneAllocation.ISmallCapGrowthAssets.CalculatedDisplayRate +
                                       (decimal)_goalPositions.MilestoneAllocation.IRealEstateAssets.CalculatedDisplayRate +
                                       (decimal)_goalPositions.MilestoneAllocation.ILargeCapAssets.CalculatedDisplayRate +
                                       (decimal)_goalPositions.MilestoneAllocation.IMidCapAssets.CalculatedDisplayRate +
                                       (decimal)_goalPositions.MilestoneAllocation.ISmallCapAssets.CalculatedDisplayRate +
                                       (decimal)_goalPositions.MilestoneAllocation.IInternationalValueAssets.CalculatedDisplayRate +
                                       (decimal)_goalPositions.MilestoneAllocation.IInternationalGrowthAssets.CalculatedDisplayRate +
                                       (decimal)_goalPositions.MilestoneAllocation.IInternationalSmallCapAssets.CalculatedDisplayRate +
                                       (decimal)_goalPositions.MilestoneAllocation.IEmergingMarketAssets.CalculatedDisplayRate);

                    // TargetType "CurrentTarget" is what sets this call apart from the end-target
                    // command, which sends the same keys.
                    var navigationParameter = new Dictionary<string, object>()
                    {
                        { ParamNames.GoalParameter , _goal },
                        { ParamNames.GoalPositions , _goalPositions },
                        { ParamNames.FromUpdatePortfolio , false },
                        { ParamNames.TargetType , "CurrentTarget" },
                        { ParamNames.StockAmount , stockAmount},
                        { ParamNames.BondsAmount , bondsAmount},
                        { ParamNames.CashAmount , cashAmount},
                        { ParamNames.SetupUpdateParam, true},
                        { ParamNames.CameFromButton, true }
                    };

                    // A null _goalPositions throws while the amounts are read, so the error is
                    // handled before this navigation runs.
                    await _navigationService.GoTo<ChangeTargetViewModel>(this, navigationParameter, true);
                }
                catch (JalvitorException jalvitorException)
                {
                    await _errorService.HandleAPIError(jalvitorException);
                }
                catch (Exception ex)
                {
                    await _errorService.LogError(ex);
                }
            });

            // Going back and then reloading are separate awaits, so a failure in GoBack skips the
            // reload.
            goBackCommand = new AsyncCommand(async () =>
            {
                 try
                {
                    // The view is reloaded after going back, with the refresh flag, so the
                    // previous screen fetches the updated target.
                    await _navigationService.GoBack(this);
                    
                    // The refresh flag is the only parameter sent to the reloaded view.
                    var navigationParameter = new Dictionary<string, object>()
                    {
                        { ParamNames.RefreshParameter, true }
                    };
                    // The reload runs after GoBack has finished, so it applies to the view that is
                    // shown at that point.
                    await _navigationService.ReloadCurrentView(navigationParameter);
                }
                catch (JalvitorException jalvitorException)
                {
                    await _errorService.HandleAPIError(jalvitorException);
                }
                catch (Exception ex)
                {
                    await _errorService.LogError(ex);
                }
            });
        }

        #endregion

        #region Private Methods
        
        /// <summary>
        /// The checks run in order. The all-zero check sets the can-set text, an exact match
        /// replaces it with the can-set-end text and returns, and any other case goes on to
        /// SetCurrentPortfolioSameOrDifferent.
        /// </summary>
        private void SetEndTargetSameCurrent()
        {
           // An all-zero end mix means no end target has been set yet. If the current mix is also
           // all zero, the next check overrides this text.
           if (_endStockAmount == 0 && _endCashAmount == 0 && _endBondsAmount == 0)
            {
                // No return follows, so an all-zero end mix still goes through the equality check
                // and may go on to SetCurrentPortfolioSameOrDifferent.
                _endTargetLinkText = _resourceManager.GetString(StringConstants.ManagedPortfoliosCanSetAsText);
            }
            
            // An exact decimal match between the end and current mixes is needed to show the
            // can-set-end text. Values worked out by division rarely match exactly, so they fall
            // through to the other branch.
            if (_endStockAmount == _currentStockAmount  && _endBondsAmount == _currentBondsAmount && _endCashAmount == _currentCashAmount)
            {
                // For example, end 60, 30 and 10 against current 60, 30 and 10 match on all three,
                // so this text is kept.
                _endTargetLinkText = _resourceManager.GetString(StringConstants.ManagedPortfoliosCanSetEndAsText);
                // Returning here stops SetCurrentPortfolioSameOrDifferent from overwriting the
                // can-set-end text.
                return;
            }
           
            // This runs whenever the end and current mixes differ in any one of the three amounts.
            SetCurrentPortfolioSameOrDifferent();
        }
        
        #endregion

        #endregion
    }
}
