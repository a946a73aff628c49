/*
 * Builds an account's models tile from the AUMList of a tile model, whose entries carry a
 * currency-formatted AUMetAggregated amount and an AggregateType. The tile model arrives through
 * ReceiveParameters or the Context setter, and both store it in _context before calling
 * LoadModels. LoadModels then writes the sum and the full and filtered lists back into that same
 * object. LoadModels calls GetUserPreferencies, which reads the cached expanded state and may
 * reload once, guarded by _firstloadExpanded, which the expand command also sets. The expand
 * command toggles the state and caches it as "true" or "false".
 */
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.RIA;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.IXDEZO;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    using Models = Jalvitor.Udb.Models.IXDEZO.Models;
    /// <summary>
    /// Unlike the holdings tile, this one keeps the incoming tile model and writes into it, so the
    /// caller's object sees ModelSum, AUMList and FilteredAUMList change.
    /// </summary>
    public sealed class RIAModelsViewModel : BaseViewModel, ILayoutManagerDetailsItemSupport
    {
        #region Variables

        private readonly ILayoutManagerDetailsItem _layoutManagerDetailItem;
        private readonly ITextLocalization _automationLocalization;
        private readonly ITextLocalization _textLocalization;
        private readonly IAccountServiceApiHandler _accountServiceApiHandler;
        private readonly INavigationService _navigationService;
        private readonly ICacheService _cacheService;
        private readonly IModelAndHoldingsFilterHelper _modelAndHoldingsFilterHelper;

        /// <summary>
        /// Raised by the expand command before its reload and cleared at the end of LoadModels;
        /// while true, taps are ignored.
        /// </summary>
        private bool _isDownloading;

        private Account _account;
        private ModelsAndHoldingsTileModel _context;
        private ObservableCollection<Models> _modelList;
        private ObservableCollection<Models> _modelListFilter;
        private string _modelOptionSelected;
        private bool _isExpandedModelButton;
        /// <summary>
        /// Set once the one-time reload has run, by GetUserPreferencies or by the first expand tap;
        /// nothing in this class clears it.
        /// </summary>
        private bool _firstloadExpanded;
        private Style _sortedButtonStyle;

        #endregion

        #region Public propertiies

        public ILayoutManagerDetailsItem LayoutManagerDetailsItem => _layoutManagerDetailItem;
        public ListItemPositionEnum Position { get; set; }
        public bool IsUpdating { get; set; }
        public bool IsDownloading { get => _isDownloading; set => _isDownloading = value; }
        public object Context
        {
            set
            {
                // A direct cast, so a value of another type throws InvalidCastException, where
                // ReceiveParameters' as cast would give null.
                _context = (ModelsAndHoldingsTileModel)value;
                LoadModels((_context).AUMList);
            }
        }
        /// <summary>
        /// ModelList, ModelListFilter, SortedButtonStyle and IsExpandedModelButton assign their
        /// fields directly, without SetProperty.
        /// </summary>
        public ObservableCollection<Models> ModelList { get => _modelList; set => _modelList = value; }
        public ObservableCollection<Models> ModelListFilter { get => _modelListFilter; set => _modelListFilter = value; }
        public string ModelOptionSelected { get => _modelOptionSelected; set => _modelOptionSelected = value; }
        public Style SortedButtonStyle { get => _sortedButtonStyle; set => _sortedButtonStyle = value; }
        public bool IsExpandedModelButton { get => _isExpandedModelButton; set => _isExpandedModelButton = value; }
        public ICommand ExpandCommand { get; set; }
        public ICommand ShortedModelCommand { get; set; }

        #endregion

        #region Constructor

        public RIAModelsViewModel(
            ILayoutManagerDetailsItem layoutManagerDetailItem, 
            IResourceManager resourceManager, 
            IAccountServiceApiHandler accountServiceApiHandler,
            IModelAndHoldingsFilterHelper modelAndHoldingsFilterHelper,
            ICacheService cacheService,
            INavigationService navigationService)
        {
            _layoutManagerDetailItem = layoutManagerDetailItem;
            _automationLocalization = resourceManager.AutomationLocalization;
            _textLocalization = resourceManager.TextLocalization;
            _accountServiceApiHandler = accountServiceApiHandler;
            _cacheService = cacheService;
            _navigationService = navigationService;
            _modelAndHoldingsFilterHelper = modelAndHoldingsFilterHelper;

        }

        #endregion

        #region public methods

        public void ReceiveParameters(Dictionary<string, object> parameters)
        {
            // If the account key is absent, _account stays null and LoadModels treats the account
            // as non-IRA.
            _account = parameters.FirstOrDefault(o => o.Key.Equals(Paramaters.ACCOUNT)).Value as Account;
            // The parameters path stores the tile model in _context before LoadModels writes into it.
            _context = parameters.FirstOrDefault(o => o.Key.Equals(Paramaters.AUM)).Value as ModelsAndHoldingsTileModel;
            LoadModels(_context.AUMList);
        }
        
        public override void InitializeCommands()
        {
            ExpandCommand = new Command(OnExpandedModelTileCommand);

        }

        #endregion

        #region private methods

        private async void OnExpandedModelTileCommand()
        {
            if (IsDownloading)
                return;
            // The first tap sets IsDownloading, which blocks further taps until LoadModels clears
            // it, then reloads from _context and expands; later taps only toggle.
            if (!_firstloadExpanded)
            {
                IsDownloading = true;
                LoadModels(_context.AUMList);
                _firstloadExpanded = true;
                IsExpandedModelButton = true;
            }
            else
                IsExpandedModelButton = !IsExpandedModelButton;

            // Stored as "true" or "false" so that GetUserPreferencies can parse it back as a JSON
            // boolean.
            if (IsExpandedModelButton)
                await _cacheService.SetUserPreferencies(AnalyticsConstants.AccountsModelsTile, "true");
            else
                await _cacheService.SetUserPreferencies(AnalyticsConstants.AccountsModelsTile, "false");
        }

        /// <summary>
        /// Declared async void, so LoadModels does not wait for it; if the cache read is still
        /// pending, LoadModels finishes first and any reload happens afterwards.
        /// </summary>
        private async void GetUserPreferencies()
        {
            // A missing preference defaults to "true". Only the first load reloads for it; later
            // loads keep the stored value.
            IsExpandedModelButton = JsonConvert.DeserializeObject<bool>(await _cacheService.GetUserPreferencies(AnalyticsConstants.AccountsModelsTile, "true"), new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
            if (IsExpandedModelButton && !_firstloadExpanded)
            {
                // Set before the nested LoadModels so that load's own GetUserPreferencies call
                // does not reload again.
                _firstloadExpanded = true;
                LoadModels(_context.AUMList);
            }
           else if (!_firstloadExpanded)
                IsExpandedModelButton = false;


        }
        /// <summary>
        /// Rebuilds the lists and writes ModelSum, AUMList and FilteredAUMList into _context;
        /// IsDownloading is false when it returns.
        /// </summary>
        private void LoadModels(IEnumerable<Models> models)
        {
            OnPropertyChanged();
            GetUserPreferencies();
            if (SortedButtonStyle == null || _account?.AccountCenter == AccountCenterEnum.IRA)
                SortedButtonStyle = Application.Current.Resources["SortedButtonUnSelectedStyle"] as Style;
            ModelList = new ObservableCollection<Models>();
            ModelListFilter = new ObservableCollection<Models>();

            // Each AUMetAggregated string is parsed with NumberStyles.Currency under the current
            // culture. With en-US, "$1,200.50" and "(300.00)" sum to 900.50, since parentheses
            // mark a negative amount. A string that does not parse throws FormatException.
            var modelSum = models.Sum(m => decimal.Parse(m.AUMetAggregated, NumberStyles.Currency));

            _context.ModelSum = modelSum;
            // The items are copied before the old collection is replaced, so passing
            // _context.AUMList itself in still works.
            _context.AUMList = new ObservableCollection<Models>(models);

            var filteredmodels = _modelAndHoldingsFilterHelper.LimitedAggregatePercentaFilter(models);

            // When the filter keeps every model, only FilteredAUMList is filled, with the helper's
            // sorted set; ModelList and ModelListFilter stay empty in this branch.
            if (filteredmodels.Count() == models.Count())
            {
                if (_account?.AccountCenter == AccountCenterEnum.IRA)
                    SortedButtonStyle = Application.Current.Resources["SortedButtonUnSelectedStyle"] as Style;
                _context.FilteredAUMList = new ObservableCollection<Models>(_modelAndHoldingsFilterHelper.LimitedAggregatePercentaSortedFilter(models));
            }
            else
            {
                if (_account?.AccountCenter != AccountCenterEnum.IRA)
                    SortedButtonStyle = Application.Current.Resources["SortedButtonSelectedStyle"] as Style;
                // Models match on AggregateType, ignoring case. Filtered models go first into both
                // lists, marked IncludeAsSorted false, and the rest follow, also in both lists.
                // With models X, Y, Z and a filter that keeps Z, both lists read Z, X, Y.
                foreach (var item in models.Where(t => filteredmodels.Any(p => p.AggregateType.Equals(t.AggregateType, StringComparison.OrdinalIgnoreCase))))
                {
                    item.IncludeAsSorted = false;
                    ModelList.Add(item);
                    ModelListFilter.Add(item);
                }
                foreach (var item in models.Where(t => ModelList.All(p => !p.AggregateType.Equals(t.AggregateType, StringComparison.OrdinalIgnoreCase))))
                {
                    ModelList.Add(item);
                    ModelListFilter.Add(item);
                }
                // FilteredAUMList now refers to the same collection as ModelListFilter, so a later
                // change to one shows in the other.
                _context.FilteredAUMList = ModelListFilter;
            }
            // Clears the guard that the expand command raises before its reload.
            IsDownloading = false;
        }
        #endregion
    }
}
