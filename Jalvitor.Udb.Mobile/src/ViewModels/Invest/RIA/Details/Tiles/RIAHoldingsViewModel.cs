/*
 * Shows an account's holdings tile as a full list plus a shorter filtered list. Holdings arrive
 * through ReceiveParameters or the Context setter, are ordered by MarketValue from high to low,
 * and go to LoadHoldings. LoadHoldings rebuilds HoldingList, HoldingListFilter and the _context
 * tile model, then picks the sort button style. It first calls GetUserPreferencies, which reads
 * the cached expanded state and may reload once from _context; _firstloadExpanded, which the
 * expand command also sets, guards that reload. The expand command toggles the expanded state and
 * writes it back to the cache as "true" or "false".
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
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    public sealed partial class RIAHoldingsViewModel : BaseViewModel, ILayoutManagerDetailsItemSupport
    {
        #region Variables

        private readonly ILayoutManagerDetailsItem _layoutManagerDetailItem;
        private readonly ITextLocalization _automationLocalization;
        private readonly ITextLocalization _textLocalization;
        private readonly IHoldingServiceApiHandler _holdingServiceApiHandler;
        private IModelAndHoldingsFilterHelper _modelAndHoldingsFilterHelper;
        private readonly ICacheService _cacheService;
        private readonly INavigationService _navigationService;

        /// <summary>
        /// Set at the end of LoadHoldings from IsValidAccountCenter; while true the expand command
        /// returns without acting.
        /// </summary>
        private bool _isDownloading;

        private Account _account;
        /// <summary>
        /// Built anew by each LoadHoldings call; holds the full list, the filtered list and the
        /// summed market value, and is what the expand command and GetUserPreferencies reload from.
        /// </summary>
        private ModelsAndHoldingsTileModel _context;

        private string _holdingOptionSelected;

        private ObservableCollection<Holdings> _holdingList;
        private ObservableCollection<Holdings> _holdingListFilter;
        private bool _isExpandedHoldingButton;
        private Style _sortedButtonStyle;

        #endregion

        #region Public propertiies

        public ILayoutManagerDetailsItem LayoutManagerDetailsItem => _layoutManagerDetailItem;
        public ListItemPositionEnum Position { get; set; }
        public bool IsUpdating { get; set; }
        /// <summary>
        /// Write-only. The cast uses as, so a value of another type gives null and the HoldingList
        /// read then throws NullReferenceException rather than InvalidCastException.
        /// </summary>
        public object Context { set => LoadHoldings((value as ModelsAndHoldingsTileModel).HoldingList.OrderByDescending(o => o.MarketValue).ToList()); }
        /// <summary>
        /// IsDownloading, HoldingOptionSelected and SortedButtonStyle assign their fields directly,
        /// unlike the list and expanded-state properties, which go through SetProperty.
        /// </summary>
        public bool IsDownloading { get => _isDownloading; set => _isDownloading = value; }
        public ObservableCollection<Holdings> HoldingListFilter { get => _holdingListFilter; set => SetProperty(ref _holdingListFilter, value); }
        public bool IsExpandedHoldingButton { get => _isExpandedHoldingButton; set => SetProperty(ref _isExpandedHoldingButton, value); }
        public ObservableCollection<Holdings> HoldingList { get => _holdingList; set => SetProperty(ref _holdingList, value); }
        public ICommand ExpandCommand { get; set; }
        public string HoldingOptionSelected { get => _holdingOptionSelected; set => _holdingOptionSelected = value; }
        public Style SortedButtonStyle { get => _sortedButtonStyle; set => _sortedButtonStyle = value; }
        public ICommand ShortedHoldingsCommand { get; set; }

        #endregion

        #region Constructor

        public RIAHoldingsViewModel(
            ILayoutManagerDetailsItem layoutManagerDetailItem,
            IResourceManager resourceManager,
            IHoldingServiceApiHandler holdingServiceApiHandler,
            IModelAndHoldingsFilterHelper modelAndHoldingsFilterHelper,
            ICacheService cacheService,
                        INavigationService navigationService
        )
        {
            _layoutManagerDetailItem = layoutManagerDetailItem;
            _automationLocalization = resourceManager.AutomationLocalization;
            _textLocalization = resourceManager.TextLocalization;
            _holdingServiceApiHandler = holdingServiceApiHandler;
            _cacheService = cacheService;
            _navigationService = navigationService;
            _modelAndHoldingsFilterHelper = modelAndHoldingsFilterHelper;

        }

        #endregion

        #region public methods

        public void ReceiveParameters(Dictionary<string, object> parameters)
        {
            // A missing account key leaves _account null, which LoadHoldings reads as a non-IRA
            // account.
            _account = parameters.FirstOrDefault(o => o.Key.Equals(Paramaters.ACCOUNT)).Value as Account;
            // A missing holding key yields a null Value, so the as cast gives null and the
            // HoldingList read throws.
            LoadHoldings((parameters.FirstOrDefault(o => o.Key.Equals(Paramaters.HOLDING)).Value as ModelsAndHoldingsTileModel).HoldingList.OrderByDescending(o => o.MarketValue).ToList());
        }

        public override void InitializeCommands()
        {
            ExpandCommand = new Command(OnExpandedHoldingTileCommand);
            ShortedHoldingsCommand = new Command(OnShortHoldersTileCommand);
        }

        #endregion

        #region private methods

        private void LoadHoldings(IEnumerable<Holdings> holdings)
        {
            // Runs before the lists are reset; it may set IsExpandedHoldingButton and start a
            // nested reload from _context.
            GetUserPreferencies();
            HoldingList = new ObservableCollection<Holdings>();
            HoldingListFilter = new ObservableCollection<Holdings>();
            // No later branch sets the selected style for an IRA account, so after any load an IRA
            // account ends with the unselected style.
            if (SortedButtonStyle == null || _account?.AccountCenter == AccountCenterEnum.IRA)
                SortedButtonStyle = Application.Current.Resources["SortedButtonUnSelectedStyle"] as Style;
            // The new _context copies the input into fresh collections, so passing the old
            // _context.HoldingList in still works. Market values 500, 300 and 100 give a
            // MarketValue of 900.
            _context = new ModelsAndHoldingsTileModel()
            {
                MarketValue = holdings.Sum(o => o.MarketValue),
                HoldingList = new ObservableCollection<Holdings>(holdings),
                FilteredHoldingList = new ObservableCollection<Holdings>(_modelAndHoldingsFilterHelper.LimitedHoldingsFilter(holdings))
            };
            // Every holding fits within the limit, so there is nothing to collapse. The sort
            // button shows unselected and HoldingListFilter takes the sorted filtered set.
            if (_context.FilteredHoldingList.Count == holdings.Count())
            {
                SortedButtonStyle = Application.Current.Resources["SortedButtonUnSelectedStyle"] as Style;
                // The filtered set is replaced with the helper's sorted version of the same
                // holdings.
                _context.FilteredHoldingList = new ObservableCollection<Holdings>(_modelAndHoldingsFilterHelper.LimitedHoldingSortedFilter(holdings));
                foreach (var item in holdings)
                    HoldingList.Add(item);
                foreach (var item in _context.FilteredHoldingList)
                    HoldingListFilter.Add(item);
            }
            else if (_account?.AccountCenter != AccountCenterEnum.IRA)
            {
                // Filtered holdings go first, into both lists, marked IncludeAsSorted false; the
                // rest follow in HoldingList only. With holdings A, B, C, D and a filter that
                // keeps A and B, HoldingListFilter is A, B and HoldingList is A, B, C, D.
                SortedButtonStyle = Application.Current.Resources["SortedButtonSelectedStyle"] as Style;
                // Symbols match ignoring case, so every holding that shares a symbol with a
                // filtered one is added here, including duplicates of that symbol.
                foreach (var item in holdings.Where(t => _context.FilteredHoldingList.Any(p => p.Symbol.Equals(t.Symbol, StringComparison.OrdinalIgnoreCase))))
                {
                    item.IncludeAsSorted = false;
                    HoldingList.Add(item);
                    HoldingListFilter.Add(item);
                }
                // A holding whose symbol is already in HoldingList is skipped, so none is added
                // twice.
                foreach (var item in holdings.Where(t => HoldingList.All(p => !p.Symbol.Equals(t.Symbol, StringComparison.OrdinalIgnoreCase))))
                    HoldingList.Add(item);
            }
            else
            {
                // IRA accounts with more holdings than the filter keeps: HoldingList gets all of
                // them, HoldingListFilter gets the unsorted filtered set, and IncludeAsSorted is
                // left as it was.
                foreach (var item in holdings)
                    HoldingList.Add(item);
                foreach (var item in _context.FilteredHoldingList)
                    HoldingListFilter.Add(item);

            }
            // While this is true, taps on the expand command are ignored.
            IsDownloading = IsValidAccountCenter();
        }

        /// <summary>
        /// Ignored while IsDownloading is set. The first tap reloads the full list and expands it;
        /// later taps toggle it.
        /// </summary>
        private async void OnExpandedHoldingTileCommand()
        {
            if (IsDownloading)
                return;

            if (!_firstloadExpanded)
            {
                LoadHoldings(_context.HoldingList);
                _firstloadExpanded = true;
                IsExpandedHoldingButton = true;
            }
            else
                IsExpandedHoldingButton = !IsExpandedHoldingButton;

            if (SortedButtonStyle == null || _account?.AccountCenter == AccountCenterEnum.IRA)
                SortedButtonStyle = Application.Current.Resources["SortedButtonUnSelectedStyle"] as Style;
            // The state is stored as the string "true" or "false", which GetUserPreferencies
            // parses back as a JSON boolean on the next load.
            if (IsExpandedHoldingButton)
                await _cacheService.SetUserPreferencies(AnalyticsConstants.AccountsHoldingsTile, "true");
            else
                await _cacheService.SetUserPreferencies(AnalyticsConstants.AccountsHoldingsTile, "false");
        }

        /// <summary>
        /// Declared async void, so LoadHoldings does not wait for it. When the cache read has not
        /// finished, the load carries on and the preference is applied afterwards, and any reload
        /// reads the _context that load built.
        /// </summary>
        private async void GetUserPreferencies()
        {
            // The cache read falls back to "true", so a tile with no stored choice starts out
            // expanded.
            IsExpandedHoldingButton = JsonConvert.DeserializeObject<bool>(await _cacheService.GetUserPreferencies(AnalyticsConstants.AccountsHoldingsTile, "true"), new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
            // Only the first load reloads for an expanded preference; later loads keep the stored
            // value.
            if (IsExpandedHoldingButton && !_firstloadExpanded)
            {
                // The flag is set before the nested LoadHoldings because that call runs
                // GetUserPreferencies again, and the set flag keeps it from reloading a second
                // time.
                _firstloadExpanded = true;
                LoadHoldings(_context.HoldingList);
            }
            else if (!_firstloadExpanded)
                IsExpandedHoldingButton = false;

        }
        #endregion
    }
}
