/*
 * Lets the user change a managed portfolio's bond and stock split with a slider and save it.
 * ApplyQueryAttributes has to run first. It picks the selected portfolio from the cached
 * allocation collections and takes edit-workflow data from the query. Cached goal and allocation
 * values may then replace that data, and ValidateInitialValues seeds the slider. Each slider
 * change goes through SliderValueChanged, which sets the target goal and risk level and calls
 * GetActualPortfolioValues to write the split into SelectedPortfolio and the bound amounts. The
 * save command sends the cached portfolio, goal and allocation data to the services and caches
 * each result before popping the page.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Utilities.Settings;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// EditPortfolioViewModel  class.
    /// </summary>
    public sealed partial class EditPortfolioViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Private Properties

        string _riskLevelType = default;
        string _targetGoal = default;
        /// <summary>
        /// These two hold the allocation percentages read back from SelectedPortfolio, not currency
        /// values, and SavePortfolio copies them into the allocation Amount fields.
        /// </summary>
        decimal _stocksAmount = default;
        decimal _bondsAmount = default;
        /// <summary>
        /// These are the starting bond and stock percentages chosen in ValidateInitialValues, and
        /// the bond value also seeds the slider.
        /// </summary>
        decimal _initialBondsValue = default;
        decimal _initialStocksValue = default;
        double _sliderValue = default;
        /// <summary>
        /// SliderValueChanged writes this field directly, and SavePortfolio reads it to decide
        /// whether the allocation update is sent.
        /// </summary>
        bool _isEnableSaveButton = default;
        bool _isEditWorkFlow = default;
        /// <summary>
        /// _goal and _assetAllocationCollection come from the edit-workflow query payload, or from
        /// the cache when a cached portfolio has data.
        /// </summary>
        MPAccountOverviewModel _goal = default;
        bool _isFirstLoad = default;
        string _titleText = default;
        MpAssetsAllocation _assetAllocationCollection = default;
        /// <summary>
        /// GetActualPortfolioValues edits this portfolio's allocation entries in place, so it must
        /// be set before ValidateInitialValues runs.
        /// </summary>
        AssetAllocationCollection _selectedPortfolio = default;
        string _goalScore = default;
        string buttonLabel = default;

        private readonly IInvestApiHandler _investApiHandler;
        private readonly IErrorService _errorService;
        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        CancellationTokenSource _cancellationTokenSource;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IEnrollInvestServiceHandler _enrollInvestServiceHandler;
        private readonly ICacheService _cacheService;
        private readonly IPreferencesService _preferencesService;
        private readonly IResourceManager _resourceManager;
        ICommand _savePortfolioCommand;
        ICommand _goBackCommand;


        #endregion

        public EditPortfolioViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IInvestApiHandler investApiHandler, ILayoutManagerDetails layoutManagerDetails, IEnrollInvestServiceHandler enrollInvestServiceHandler, ICacheService cacheService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _investApiHandler = investApiHandler;
            _errorService = errorService;
            _dialogService = dialogService;
            _navigationService = navigationService;
            _layoutManagerDetails = layoutManagerDetails;
            _applicationProperties = applicationProperties;
            _enrollInvestServiceHandler = enrollInvestServiceHandler;
            _cacheService = cacheService;
            _preferencesService = preferencesService;
            _resourceManager = resourceManager;
        }

        #region Public Properties
        public string RiskLevelType
        {
            set => SetProperty(ref _riskLevelType, value);
            get => _riskLevelType;
        }
        public string TargetGoal
        {
            set => SetProperty(ref _targetGoal, value);
            get => _targetGoal;
        }
        public double SliderValue
        {
            set
            {
                SetProperty(ref _sliderValue, value);
                // The setter stores the value first and then starts a recalculation on the main thread.
                // That task updates the target goal, the risk level and the bond/stock split, and
                // it turns the save flag on.
                SliderValueChanged(value);
            }
            get => _sliderValue;
        }
        /// <summary>
        /// GetActualPortfolioValues sets this right after it updates the bond entry of
        /// SelectedPortfolio, so it mirrors that entry.
        /// </summary>
        public decimal BondsAmount
        {
            set => SetProperty(ref _bondsAmount, value);
            get => _bondsAmount;
        }
        public decimal StocksAmount
        {
            set => SetProperty(ref _stocksAmount, value);
            get => _stocksAmount;
        }
        public bool IsEnableSaveButton
        {
            set => SetProperty(ref _isEnableSaveButton, value);
            get => _isEnableSaveButton;
        }
        public bool IsEditWorkFlow
        {
            set => SetProperty(ref _isEditWorkFlow, value);
            get => _isEditWorkFlow;
        }
        public AssetAllocationCollection SelectedPortfolio
        {
            set => SetProperty(ref _selectedPortfolio, value);
            get => _selectedPortfolio;
        }
        public string ButtonTextLabel
        {
            set => SetProperty(ref buttonLabel, value);
            get => buttonLabel;
        }
        public ICommand SavePortfolioCommand
        {
            set => SetProperty(ref _savePortfolioCommand, value);
            get => _savePortfolioCommand;
        }
        public ICommand GoBackCommand
        {
            set => SetProperty(ref _goBackCommand, value);
            get => _goBackCommand;
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Initialize
        /// </summary>
        public sealed override async void Initialize()
        {
            // When IsSaveChanges returns false the user is asked to confirm, and the answer counts
            // as yes only when the returned text equals the yes label; cancel keeps the page open.
            // Both leaving paths call SetAssetDescriptions before popping.
            GoBackCommand = new Command(async () => {

                if (!IsSaveChanges())
                {
                    var confirmation =
                  await _dialogService.DisplayAlert(AppConstants.SaveConfirmationTitle,
                      AppConstants.SaveConfirmation, AppConstants.CancelMessages, AppConstants.YesMessages) == AppConstants.YesMessages;

                    if (confirmation)
                    {
                        SetAssetDescriptions();
                        await _navigationService.PopAsync(animated: true);
                    }

                    return;
                }

                SetAssetDescriptions();
                await _navigationService.PopAsync(animated: true);
            });
            // SavePortfolio pops the page itself, but only when it finishes without an exception.
            SavePortfolioCommand = new Command(SavePortfolio);
        }

        /// <summary>
        /// The commands are built in Initialize, so this override stays empty.
        /// </summary>
        public sealed override void InitializeCommands()
        {
           
        }


        /// <summary>
        /// ApplyQueryAttributes
        /// </summary>
        /// <param name="query"></param>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                // Keys are handled in the order given, and await pauses the loop while the
                // allocation collections load from the cache. Unknown keys are ignored.
                foreach (var qry in query)
                {
                    switch (qry.Key)
                    {
                        case AppConstants.FeatureSelected:
                            // The value must name a HomeMenuItem member, otherwise Enum.Parse
                            // throws and the catch below skips the rest of the setup, including
                            // ValidateInitialValues.
                            var featureSelected = (HomeMenuItem)Enum.Parse(typeof(HomeMenuItem), qry.Value);
                            var portfolioCollection = await _cacheService.GetAssetsAllocationCollection();
                            // The fields are set directly, so no change notification is raised
                            // here for SelectedPortfolio or the title.
                            _selectedPortfolio = portfolioCollection.GetAssetAllocationCollectionValue(featureSelected);
                            _titleText = _selectedPortfolio.GetDescription();
                            break;
                        case AppConstants.IsEditWorkFlow:
                            // The query value holds a serialized EvaluatePortfolioModel that
                            // carries the edit flag, the saved allocation and the goal overview.
                            var value = (EvaluatePortfolioModel)Shiny.BindingExtensions.Deserialize(qry.Value);
                            _isEditWorkFlow = value.IsEditWorkFlow;
                            _assetAllocationCollection = value.AssetAllocationCollection;
                            _goal = value.MPAccountOverviewModel;
                            break;
                        default:
                            break;
                    }
                }
                _isFirstLoad = true;
                var portfolio = _cacheService.GetValue<ApplicationPortfolio>(StoragePortfolioKey, true);
                // When a cached portfolio has data, the cached goal and allocation replace
                // whatever the IsEditWorkFlow payload supplied.
                if (portfolio.HasData())
                {
                    _goal = _cacheService.GetValue<MPAccountOverviewModel>(StorageGoalKey, true);
                    _assetAllocationCollection = _cacheService.GetValue<MpAssetsAllocation>(StoragePortfolioAssetAllocationKey, true);
                }
               

                // This needs _selectedPortfolio from the FeatureSelected key. Without it
                // SelectedPortfolio is null, the lookups throw and the exception ends in the catch
                // below.
                ValidateInitialValues();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"{nameof(ApplyQueryAttributes)}{ex.Message}");
                ex.Track();
            }

        }

        private void ValidateInitialValues()
        {

            try
            {
               
                // Edit flows get the update label and new flows the new-portfolio label, each
                // looked up by resource key.
                ButtonTextLabel = _isEditWorkFlow ? _resourceManager.GetResource("updateButtonLabel") : _resourceManager.GetResource("newPortfolioButtonLabel");


                // The saved allocation wins when it has bond data, otherwise the default bond
                // percentage of SelectedPortfolio is used. The ?? false sends a null collection to
                // the default, and reading AllocationPercentage throws if no entry has the bonds
                // category.
                _initialBondsValue = _assetAllocationCollection?.BondAllocation.HasData() ?? false
                    ? _assetAllocationCollection.BondAllocation.AllocationPercentage
                    : SelectedPortfolio.AssetAllocations
                       .FirstOrDefault(p => p.DataCategoryId == (int)DistributionType.BONDS).AllocationPercentage;

                // The same choice between saved and default data is applied to the stocks entry.
                _initialStocksValue = _assetAllocationCollection?.StockAllocation.HasData() ?? false
                    ? _assetAllocationCollection.StockAllocation.AllocationPercentage
                    : SelectedPortfolio.AssetAllocations
                              .FirstOrDefault(p => p.DataCategoryId == (int)DistributionType.STOCKS).AllocationPercentage;

                // Writing the field skips the SliderValue setter, so SliderValueChanged is called
                // once by hand. Example: a saved bond share of 40 gives a slider at 40, bonds 40,
                // stocks 60 and risk level SetRiskLevel(4).
                _sliderValue = (double)_initialBondsValue;
                SliderValueChanged((double)_initialBondsValue);
              

                //HYSA 
                if (_assetAllocationCollection?.HighYieldSavingsAccountAllocation?.HasData() ?? false)
                {
                    _selectedPortfolio
                      .AssetAllocations
                      .FirstOrDefault(p => p.DataCategoryId == (int)DistributionType.HIGH_YIELD_SAVING)
                      .AllocationPercentage = _assetAllocationCollection.HighYieldSavingsAccountAllocation.AllocationPercentage;
                }

                // This applies the starting split again after the high-yield savings step.
                GetActualPortfolioValues((double)_initialBondsValue);
            }
            catch (Exception ex)
            {
                // The exception is rethrown to ApplyQueryAttributes, whose catch logs and tracks
                // it.
                throw ex;
            }
        }

        private void SliderValueChanged(double sliderValue)
        {
            // The work is marshalled to the UI thread because it sets bound properties.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                TargetGoal = GeneralUtilities.SetTargetGoal((decimal)sliderValue);
                GetActualPortfolioValues(sliderValue);
                // Writing the field rather than the property keeps this from starting a second
                // round of notifications and recalculation when the setter called this method.
                _sliderValue = sliderValue;
                // The risk level uses the slider divided by 10 and rounded with Math.Round's
                // default to-even rule. For example, 35 gives 4, 45 gives 4 and 46 gives 5.
                RiskLevelType = GeneralUtilities.SetRiskLevel((int)Math.Round(sliderValue / 10));

                // The field is set directly, so no change notification is raised for
                // IsEnableSaveButton, and SavePortfolio reads this field to decide whether to send
                // the allocation update.
                _isEnableSaveButton = true;
              
            });
        }

        private void ValidateTotalPercentage(decimal totalPercenage)
        {
            try
            {
                //we need to recalculate the Cash percentage
                var cashValue = 100 - totalPercenage;
                GetActualPortfolioValues((double)cashValue);

            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"{nameof(ValidateTotalPercentage)}{ex.Message}");
                ex.Track();
                _loadingService.DismissLoadingAsync();
            }
        }

        /// <summary>
        /// The argument is treated as the bond percentage. Example: 30 sets bonds to 30 and stocks
        /// to 70. The work runs on the main thread, so the property setters raise their
        /// changes in call order.
        /// </summary>
        private void GetActualPortfolioValues(double cashValue)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // FirstOrDefault yields null when no entry has the category, and the assignment
                // then throws inside this callback rather than in the caller's try block.
                _selectedPortfolio
                    .AssetAllocations
                    .FirstOrDefault(p => p.DataCategoryId == (int)DistributionType.BONDS)
                    .AllocationPercentage = (decimal)cashValue;

                _selectedPortfolio
                    .AssetAllocations
                    .FirstOrDefault(p => p.DataCategoryId == (int)DistributionType.STOCKS)
                    .AllocationPercentage = 100 - (decimal)cashValue;

                // These are read back from the entries just written, so the bound amounts match
                // SelectedPortfolio.
                BondsAmount = _selectedPortfolio
                                   .AssetAllocations
                                   .FirstOrDefault(p => p.DataCategoryId == (int)DistributionType.BONDS)
                                   .AllocationPercentage;

                StocksAmount = _selectedPortfolio
                                  .AssetAllocations
                                  .FirstOrDefault(p => p.DataCategoryId == (int)DistributionType.STOCKS)
                                  .AllocationPercentage;
            });
        }

        private async void SavePortfolio()
        {
            try
            {
                // The current navigation preference picks the branch. The empty default matches no
                // case, so the page is just popped.
                var currentNav = _preferencesService.GetValue(GlobalSetting.CurrentNavigation, string.Empty);
                // All three values come from the cache, not from this page's fields, and the
                // slider's result reaches the service only through BondsAmount and StocksAmount
                // below.
                var portfolio = _cacheService.GetValue<ApplicationPortfolio>(StoragePortfolioKey, true);
                var goalOverview = _cacheService.GetValue<MPAccountOverviewModel>(StorageGoalKey, true);
                var assetAllocation = _cacheService.GetValue<MpAssetsAllocation>(StoragePortfolioAssetAllocationKey, true);

                switch (currentNav)
                {
                    case AppConstants.MgGuidedNavigation:

                        // Each service result replaces its cache entry for one week, so later
                        // reads of that key get the updated data.
                        var resultPortfolio = await _enrollInvestServiceHandler.EnrollGetPortfolioRecomendationsAsync(portfolio);
                        _cacheService.Add(StoragePortfolioKey, resultPortfolio, GeneralSettings.OneWeekCacheExpiration, true);

                        var resultGoal = await _investApiHandler.UpdateInvestmentGoalDetail(goalOverview);
                        _cacheService.Add(StorageGoalKey, resultGoal, GeneralSettings.OneWeekCacheExpiration, true);

                        // Allocation amounts are sent only when the save flag is on. Each
                        // percentage is written only to an entry that has data, and a null cached
                        // allocation skips both writes and is passed to the service as it is.
                        if (_isEnableSaveButton)
                        {
                            if (assetAllocation?.BondAllocation.HasData() ?? false)
                                assetAllocation.BondAllocation.Amount = BondsAmount;
                            if (assetAllocation?.StockAllocation.HasData() ?? false)
                                assetAllocation.StockAllocation.Amount = StocksAmount;
                            var _resultAsset = await _investApiHandler.UpdatePortfolioAndStrategy(assetAllocation);
                            // The same result is cached under two keys, and the second replaces
                            // the allocation read at the top of this method.
                            _cacheService.Add(StorageCreatePortfolioResultKey, _resultAsset, GeneralSettings.OneWeekCacheExpiration, true);
                            _cacheService.Add(StoragePortfolioAssetAllocationKey, _resultAsset, GeneralSettings.OneWeekCacheExpiration, true);
                        }
                        break;
                    // Product-listing navigation saves nothing and only pops the page.
                    case AppConstants.MgProductListingNavigation:
                        break;
                }

                // This is reached only when every call above succeeded; after an exception the
                // page stays open.
                await _navigationService.PopAsync();
            }
            catch (Exception ex)
            {
                // The method is async void, so the exception is logged and tracked here.
                System.Diagnostics.Debug.WriteLine($"{nameof(SavePortfolio)}{ex.Message}");
                ex.Track();
            }
        }
        #endregion
    }

}
