/*
 * Feeds the total value tile in the RIA details layout: it resolves an account, builds a
 * TotalValueTileModel from the supplied balances and hands it to the layout item as its context.
 * ReceiveParameters picks the balances out of the navigation parameters, or starts an asynchronous
 * load when there are none. Further helpers fill chart data from the model's default items and
 * create a fixed set of time filter options, each selection being tracked in analytics. Position,
 * IsUpdating and Context write through to the layout item, while IsDownloading is kept locally and
 * copied into each new model.
 */
using Xamarin.Forms.Internals;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.RIA;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.IXDEZO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Models.IXDEZO.Enums;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Models.Transfers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    [Preserve(AllMembers = true)]
    public sealed partial class RIATotalValueViewModel : BaseViewModel, ILayoutManagerDetailsItemSupport
    {
        #region Attributes

        private readonly IResourceManager _resourceManager;
        private readonly IJalvitorEliteHelper _jalvitorEliteHelper;
        private readonly ITransferApiHandler _transferApiHandler;
        private readonly ILayoutManagerDetailsItem _layoutManagerDetailItem;
        private readonly IBalanceServiceApiHandler _balanceServiceApiHandler;
        private readonly ITradingMarketHoursHelper _tradingMarketHoursHelper;

        /// <summary>
        /// Set by ReceiveParameters before any load; LoadTotalValue reads its number and type, so
        /// it must be non-null by then.
        /// </summary>
        private Account _account;
        private bool _isDownloading;
        /// <summary>
        /// The model last handed to the layout item; replaced on each LoadTotalValue, and the chart
        /// and filter helpers expect it to exist.
        /// </summary>
        private TotalValueTileModel _context;
        private ListItemPositionEnum _position;
        private bool _isUpdating;

        #endregion

        #region Observable properties

        /// <summary>
        /// Assigned by CreateTimeFilterOptions and null until then.
        /// </summary>
        private ICommand _FilterOptionSelectedCommand;
        /// <summary>
        /// Gets or sets the Filter option selected command.
        /// </summary>
        /// <value>The Filter option selected command.</value>
        public ICommand FilterOptionSelectedCommand
        {
            get => _FilterOptionSelectedCommand;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => SetProperty(ref _FilterOptionSelectedCommand, value);
        }

        #endregion

        #region Layout details item interfaces properties

        /// <summary>
        /// Gets the layout manager details item instance.
        /// </summary>
        /// <value>The layout manager details item.</value>
        public ILayoutManagerDetailsItem LayoutManagerDetailsItem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _layoutManagerDetailItem;
        }

        /// <summary>
        /// Sets the position of the list item.
        /// </summary>
        /// <value>The position.</value>
        public ListItemPositionEnum Position
        {
            // Write-only pass-through; the layout item holds the position, not this view model.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => LayoutManagerDetailsItem.Position = value;
        }

        /// <summary>
        /// Sets if the item is updating.
        /// </summary>
        /// <value><c>true</c> if this instance is updating; otherwise, <c>false</c>.</value>
        public bool IsUpdating
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => LayoutManagerDetailsItem.IsUpdating = value;
        }

        /// <summary>
        /// Sets if the item is downloading new data.
        /// </summary>
        /// <value><c>true</c> if this instance is downloading; otherwise, <c>false</c>.</value>
        public bool IsDownloading
        {
            // A plain field with no change notification; its value seeds IsDownloading on the next
            // model that LoadTotalValue builds.
            get => _isDownloading;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _isDownloading = value;
        }

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>The context.</value>
        public object Context
        {
            // Forwards to the layout item; the load methods below set the item's context directly
            // rather than through this setter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => LayoutManagerDetailsItem.Context = value;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the RIATotalValueViewModel class.
        /// </summary>
        /// <param name="jalvitorEliteHelper">Elite helper instance.</param>
        /// <param name="resourceManager">Resource manager instance.</param>
        /// <param name="transferApiHandler">Transfer API handler instance.</param>
        /// <param name="layoutManagerDetailItem">Layout manager details item.</param>
        /// <param name="balanceServiceApiHandler">Balance service API handler instance.</param>
        /// <param name="tradingMarketHoursHelper">Trading market hours helper instance.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RIATotalValueViewModel(
            IJalvitorEliteHelper jalvitorEliteHelper,
            IResourceManager resourceManager,
            ITransferApiHandler transferApiHandler,
            ILayoutManagerDetailsItem layoutManagerDetailItem,
            IBalanceServiceApiHandler balanceServiceApiHandler,
            ITradingMarketHoursHelper tradingMarketHoursHelper)
        {
            // Set dependecies
            _jalvitorEliteHelper = jalvitorEliteHelper;
            _resourceManager = resourceManager;
            _transferApiHandler = transferApiHandler;
            _layoutManagerDetailItem = layoutManagerDetailItem;
            _balanceServiceApiHandler = balanceServiceApiHandler;
            _tradingMarketHoursHelper = tradingMarketHoursHelper;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the parameters send on the page navigation.
        /// </summary>
        /// <param name="parameters">Parameters.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReceiveParameters(Dictionary<string, object> parameters)
        {
            // The navigation parameters double as the balances lookup; a null dictionary selects
            // the asynchronous path below.
            var balances = parameters;

            // An Account entry in the layout item's own parameters wins, and the as cast yields
            // null if that entry holds another type. Without the entry, the elite helper's account
            // for Unspecified is used.
            var eliteProfileModel = LayoutManagerDetailsItem.Parameters.TryGetValue(LayoutManagerParameters.Account, out var acc)
                ? acc as Account
                : _jalvitorEliteHelper.GetAccount(UDBAccountTypes.Unspecified);

            _account = eliteProfileModel;

            if (balances != null)
            {
                // Only a Balances value under the RIA home balances cache key loads the tile; a
                // missing key or a value of another type leaves the tile as it was.
                if (balances.TryGetValue(CacheKeys.RIAHomeBalancesCacheId, out var balancesValue) && balancesValue is Balances valueAccountBalances)
                {
                    LoadTotalValue(valueAccountBalances);
                }


            }
            else
            {
                // The task is discarded, so ReceiveParameters returns before this load completes.
                _ = LoadTotalValueAsync();
            }
        }

        #endregion

        #region Private methods


        /// <summary>
        /// Load total value.
        /// </summary>
        /// <param name="balances">Account balances.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadTotalValue(Balances balances)
        {
            if (_context != null)
            {
                // The previous model's BalanceInfo is emptied before the model is replaced, so
                // anything still bound to that collection shows no stale entries.
                _context.BalanceInfo.Clear();
            }

            // Create new total value context
            _context = new TotalValueTileModel()
            {
                IsDownloading = _isDownloading,
                AccountNumber = _account.AccountNumber,
                AccountType = _account.AccountType,
                BalancesAvailable = balances.BalancesAvailable,
                Balance = balances.TotalValue,
                BalanceInfo = new BigObservableCollection<DataItem>(new List<DataItem>()),
            };

            // Publishes the new model and clears both busy flags on the layout item; the local
            // _isDownloading is not touched.
            LayoutManagerDetailsItem.Context = _context;
            LayoutManagerDetailsItem.IsUpdating = false;
            LayoutManagerDetailsItem.IsDownloading = false;
        }

        /// <summary>
        /// Loads the chart data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadChartData()
        {
            // With no model, ?. gives null, and null == true is false, so the tile is hidden just
            // as when balances are unavailable.
            if (_context?.BalancesAvailable == true)
            {
                // Set busy
                LayoutManagerDetailsItem.IsUpdating = true;

                // Load chart data
                _context.BalanceInfo = new BigObservableCollection<DataItem>(_context.DefaultItems.Select(BalanceHelper.ConvertToDataItem));

                // Set context
                LayoutManagerDetailsItem.Context = _context;
                // The item is marked updating only while BalanceInfo is rebuilt from DefaultItems,
                // then both flags are cleared again.
                LayoutManagerDetailsItem.IsUpdating = false;
                LayoutManagerDetailsItem.IsDownloading = false;
            }
            else
            {
                // Hide chart
                LayoutManagerDetailsItem.IsVisible = false;
            }
        }

        /// <summary>
        /// Creates the time filter options.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CreateTimeFilterOptions()
        {
            // Replaces any earlier options with four fixed spans (five days, ten days, one month,
            // five months), each with its localized label.
            _context.FilterOptions = new List<FilterModel>
            {
                new FilterModel { TimeRangeFilters = TimeRangeFilters.FiveDays, Text = _resourceManager.DateFiveDaysText },
                new FilterModel { TimeRangeFilters = TimeRangeFilters.TenDays, Text = _resourceManager.DateTenDaysText },
                new FilterModel { TimeRangeFilters = TimeRangeFilters.OneMonth, Text = _resourceManager.DateOneMonthText },
                new FilterModel { TimeRangeFilters = TimeRangeFilters.FiveMonths, Text = _resourceManager.DateFiveMonthsText },
            };

            // The list was just filled, so the first option, FiveDays, becomes the default
            // selection.
            var selectedOption = _context.FilterOptions?.ElementAtOrDefault(0);
            if (selectedOption != null)
            {
                _context.SelectedTimeFilter = selectedOption;
            }

            // Re-publishes the same model so the layout item picks up the new options and
            // selection.
            LayoutManagerDetailsItem.Context = _context;
            LayoutManagerDetailsItem.IsUpdating = false;
            LayoutManagerDetailsItem.IsDownloading = false;

            // Created only after the options exist, since the action looks up the chosen option in
            // FilterOptions by its TimeRangeFilters value.
            FilterOptionSelectedCommand = new Command<TimeRangeFilters>(FilterOptionSelectedAction);
        }


        /// <summary>
        /// Updates the balances in the state chart.
        /// </summary>
        /// <param name="filter">Filter selected</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FilterOptionSelectedAction(TimeRangeFilters filter)
        {
            // Matches the option by enum value and changes only the selection; no balances are
            // reloaded here, and analytics records the selected option's label.
            _context.SelectedTimeFilter = _context.FilterOptions.GetItemBy(f => f.TimeRangeFilters == filter);
            AnalyticsUtils.TrackEvent(AnalyticsCategories.RIAHome,
                AnalyticsEvents.RIATimeFilterButton_Clicked,
                new Dictionary<string, object> { { AnalyticsParameters.Action, _context.SelectedTimeFilter.Text } });

        }
        #endregion
    }
}
