using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using ILocalStorageKeys = Jalvitor.Udb.Mobile.Core.Utilities.Constants.Keys.ILocalStorageKeys;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Net-worth chart tile; TimeSelected decides the day, month or year grouping, the chart axis
    /// interval and which cache key is read and written.
    /// </summary>
    public sealed partial class NetworthChartTileViewModel : UberTileBaseViewModel, ILayoutManagerSupport
    {
        #region FIELDS
        // ** SERVICES **
        private readonly INetworthApiHandler _netWorthApiHandler;
        private readonly ILayoutManager _layoutManager;
        private readonly ILocalCacheHelper _localCacheHelper;

        public DateTime aggregatedSince;

        private ObservableCollection<PfmNetworth> _netWorthChartData;
        // ** END - SERVICES **

        // ** VALUES **
        private decimal _amount;
        private decimal _percentage;
        private string _text;
        private ValueMovementType _valueIndicator;
        private string _totalNetWorthValue;
        private int _chartInterval;
        private DateTimeIntervalType _chartIntervalType;
        private double _minValue;
        private double _maxValue;
        private bool _showLoading;
        
        // ** STRING FORMATTING **
        public static DateTimeIntervalType StaticChartIntervalType; // not a fan of this, but we are in a pinch
        public static string LabelDateTimeFormat;
        public static System.Collections.Generic.List<long> AggregatedAccountsIds;
        public static System.Collections.Generic.List<string> FilteredAccountNumbers;
        // ** END - STRING FORMATTING **

        private ICommand _filterOptionSelectedCommmand;
        private ObservableCollection<SegmentedControlItem> _timeFilterOptions;
        #endregion

        #region PUBLIC PROPS
        public int ChartInterval
        {
            set
            {
                this.RaiseAndSetIfChanged(ref _chartInterval, value);
            }
        }
        public ICommand FilterOptionSelectedCommmand
        {
            set
            {
                this.RaiseAndSetIfChanged(ref _filterOptionSelectedCommmand, value);
            }
        }
        public DateTimeIntervalType ChartIntervalType
        {
            set
            {
                this.RaiseAndSetIfChanged(ref _chartIntervalType, value);
            }
        }
        public ObservableCollection<SegmentedControlItem> TimeFilterOptions
        {
            get => _timeFilterOptions;
            set
            {
                this.RaiseAndSetIfChanged(ref _timeFilterOptions, value);
            }
        }
        public string TotalNetWorthValue
        {
            get => _totalNetWorthValue;
            set
            {
                this.RaiseAndSetIfChanged(ref _totalNetWorthValue, value);
            }
        }
        public ILayoutManager LayoutManager => _layoutManager;
        #endregion

        #region EVENTS
        public EventHandler TransactionSelectedTimePeriod;
        #endregion

        public NetworthInterval TimeSelected;

        #region INIT
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NetworthChartTileViewModel(
            ILayoutManager layoutManager,
            INetworthApiHandler planAccountsApiHandler,
            ILocalCacheHelper localCacheHelper
            )
        {
            _layoutManager = layoutManager;
            _netWorthApiHandler = planAccountsApiHandler;
            _localCacheHelper = localCacheHelper;

            // Initialize collection
            _netWorthChartData = new ObservableCollection<PfmNetworth>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void Init()
        {
            // Filter options are built only once; a later Init keeps the existing list and its
            // current selection.
            if (!_timeFilterOptions?.Any() ?? true)
            {
                CreateTimeFilterOptions();
            }
        }
        #endregion

        #region HELPER METHODS

        /// <summary>
        /// Maps the interval to its cache key and axis step; anything other than Monthly or Yearly
        /// falls back to daily.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDataModelCacheKey(NetworthInterval networthInterval)
        {
            switch (networthInterval)
            {
                case NetworthInterval.Monthly:
                    {
                        this.DataModelCacheKey = ILocalStorageKeys.PFM_NETWORTH_MONTHLY; // key to local storage
                        this.ChartInterval = 7;
                        this.ChartIntervalType = DateTimeIntervalType.Months;
                    }
                    break;
                case NetworthInterval.Yearly:
                    {
                        this.DataModelCacheKey = ILocalStorageKeys.PFM_NETWORTH_YEARLY; // key to local storage
                        this.ChartInterval = 1;
                        this.ChartIntervalType = DateTimeIntervalType.Years;
                    }
                    break;
                default:
                    {
                        this.DataModelCacheKey = ILocalStorageKeys.PFM_NETWORTH_DAILY; // key to local storage
                        this.ChartInterval = 7;
                        this.ChartIntervalType = DateTimeIntervalType.Days;
                    }
                    break;
            }
            // Setting cache key so the UberTile can load the proper from cache
            // Setting to daily to always at least show magic number of days
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetPropertiesToDaily()
        {
            DataModelCacheKey = ILocalStorageKeys.PFM_NETWORTH_DAILY; // key to local storage
            // Setting cache key so the UberTile can load the proper from cache
            // Setting to daily to always at least show magic number of days
            ChartInterval = 7;
            ChartIntervalType = DateTimeIntervalType.Days;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadData(PfmNetworthResponse networthResponse)
        {
            // - RESET CHART DATA PROPS - 
            _netWorthChartData.Clear();

            // An empty list leaves the chart cleared and keeps the previous amount and text; a
            // null list throws here.
            if (networthResponse.PfmNetworthList.Count <= 0)
                return;

            // Newest first so that the daily branch's Take(7) keeps the seven most recent days.
            var orderedNetworthData = networthResponse.PfmNetworthList
                .OrderByDescending(o => DateTime.ParseExact(o.EffectiveDate, "dd/M/yyyy HH:mm:ss", CultureInfo.InvariantCulture));

            // - RESET CHART DATA PROPS - 
            ChartInterval = 7;
            ChartIntervalType = DateTimeIntervalType.Days;

            // we want to filter by time interval in this method, since it all needs to be reassigned anyways
            if (TimeSelected is NetworthInterval.Monthly)
            {
                ChartInterval = 7;
                ChartIntervalType = DateTimeIntervalType.Months;

                // Group by the months
                IEnumerable<IGrouping<int, PfmNetworth>> groupedData = orderedNetworthData
                    .GroupBy(i =>
                    {
                        // Dates must match "dd/M/yyyy HH:mm:ss" exactly or ParseExact throws;
                        // year*100+month gives a sortable key, e.g. March 2023 becomes 202303.
                        var effectiveDate = DateTime.ParseExact(i.EffectiveDate, "dd/M/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                        return effectiveDate.Year * 100 + effectiveDate.Month;
                    });

                // Get one value per month
                var dataSelected = groupedData
                     .Select(g =>
                         new PfmNetworth(
                             dateEffective: g.Select(x => x.EffectiveDate).Max(),
                             dateProcessed: g.Select(x => x.ProcessedDate).Max(),
                             networth: g.Select(x => x.Networth).Max(),
                             netAssets: g.Select(x => x.NetAssets).Max(),
                             totalLiabilities: g.Select(x => x.TotalLiabilities).Max()))
                     .OrderBy(i => DateTime.ParseExact(i.EffectiveDate, "dd/M/yyyy HH:mm:ss", CultureInfo.InvariantCulture))
                     .ToList();

                // add the values that are now grouped by months
                foreach (PfmNetworth chartData in dataSelected)
                {
                    _netWorthChartData.Add(chartData);
                }
            }
            else if (TimeSelected is NetworthInterval.Yearly)
            {
                ChartInterval = 1;
                ChartIntervalType = DateTimeIntervalType.Years;

                // Group by the years
                IEnumerable<IGrouping<int, PfmNetworth>> groupedData = orderedNetworthData
                    .GroupBy(i => DateTime.ParseExact(i.EffectiveDate, "dd/M/yyyy HH:mm:ss", CultureInfo.InvariantCulture).Year);

                // Get one value per year
                var dataSelected = groupedData
                    .Select(g =>
                        new PfmNetworth(
                            dateEffective: g.OrderBy(x => DateTime.ParseExact(x.EffectiveDate, "dd/M/yyyy HH:mm:ss", CultureInfo.InvariantCulture)).Last().EffectiveDate,
                            dateProcessed: g.OrderBy(x => DateTime.ParseExact(x.EffectiveDate, "dd/M/yyyy HH:mm:ss", CultureInfo.InvariantCulture)).Last().ProcessedDate,
                            networth: g.Select(x => x.Networth).Max(),
                            netAssets: g.Select(x => x.NetAssets).Max(),
                            totalLiabilities: g.Select(x => x.TotalLiabilities).Max()))
                    .OrderBy(i => DateTime.ParseExact(i.EffectiveDate, "dd/M/yyyy HH:mm:ss", CultureInfo.InvariantCulture))
                    .ToList();

                // add the values that are now grouped by years
                foreach (PfmNetworth chartData in dataSelected)
                {
                    _netWorthChartData.Add(chartData);
                }
            }
            else
            {
                // Skip values below 0 on daily graph
                var dataSelected = orderedNetworthData.Where(i => i.TotalAssets >= 0).Take(7).ToList();

                // order the data by days ascending
                dataSelected = dataSelected.OrderBy(i => DateTime.ParseExact(i.EffectiveDate, "dd/M/yyyy HH:mm:ss", CultureInfo.InvariantCulture)).ToList();

                // add the values to the chart
                foreach (PfmNetworth chartData in dataSelected)
                {
                    _netWorthChartData.Add(chartData);
                }
            }

            // Set the chart miniumum down a little just so it displays better visually
            var lastObject = _netWorthChartData.LastOrDefault();

            // Every branch adds at least one point unless the daily filter drops them all, in
            // which case the chart stays cleared.
            if (_netWorthChartData.Count <= 0)
                return;

            var lowestVal = _netWorthChartData.Min(i => i.Networth);
            var highestVal = _netWorthChartData.Max(i => i.Networth);

            // A flat line would give the chart a zero range: at 0 the axis becomes -1000..1000,
            // otherwise it is widened by half, e.g. 2000 becomes 1000..3000.
            if(lowestVal == highestVal)
            {
                if (lowestVal == 0)
                {
                    lowestVal = -1000;
                    highestVal = 1000;
                }
                else
                {
                    lowestVal = lowestVal < 0 ? lowestVal + (lowestVal * .5m) : lowestVal - (lowestVal * .5m);
                    highestVal = highestVal < 0 ? highestVal - (highestVal * .5m) : highestVal + (highestVal * .5m);
                }
            }
            else
            {
                // Otherwise 1% padding goes below and 5% above, e.g. 100..200 becomes 99..210; for
                // negative values the multiplier shifts the bound the other way.
                lowestVal = lowestVal - (lowestVal * .01m);
                highestVal = highestVal + (highestVal * .05m);
            }

            MinValue = (double)lowestVal;
            MaxValue = (double)highestVal;

            // if value is not null, set the propertities to update
            if (null != lastObject && lastObject.TotalAssets.HasValue)
            {
                _amount = networthResponse.PfmNetworthList.LastOrDefault()?.Networth ?? 0;
                _percentage = networthResponse.PfmNetworthList.LastOrDefault()?.NetworthPercentage ?? 0;
                
                ValueIndicator = networthResponse.PfmNetworthList.LastOrDefault()?.NetworthIndicator ?? ValueMovementType.None;
                TotalNetWorthValue = _amount.ToString(format:"N");
                
                // aggregatedSince is set in FetchNetWorthNewDataAsync, so a cache-only load shows
                // DateTime's default value until a fetch succeeds.
                Text = "Since " + aggregatedSince.ToString("d");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateTimeFilterOptions()
        {
            // We are using the Syncfusion chart that takes a DateTimeIntervalType formatting 
            // property for the chart, so we need to use this type for the Segmented Control times as well.
            TimeFilterOptions = new ObservableCollection<SegmentedControlItem>()
            {
                new SegmentedControlItem(DateTimeIntervalType.Days.ToString(),(object)DateTimeIntervalType.Days),
                new SegmentedControlItem(DateTimeIntervalType.Months.ToString(),(object)DateTimeIntervalType.Months),
                new SegmentedControlItem(DateTimeIntervalType.Years.ToString(),(object)DateTimeIntervalType.Years)
            };
            // Setting the initial value to days
            _timeFilterOptions[0].Value = true;
        }

        #region ASYNC METHODS
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task LoadNetworthFromCacheAsync()
        {
            // Err... Get from both cache before doing anything, if cached get, otherwise when new data is fetched, display it...
            var cachedModel
                = await _localCacheHelper.GetPfmNetworthResponseDataModelAsync(cacheKey: DataModelCacheKey); // DataModel has UpdateTime

            // The cache is used only if it was updated within DataModelRefreshInterval minutes,
            // compared in UTC.
            if (null != cachedModel
                && DateTime.UtcNow.AddMinutes(-DataModelRefreshInterval) < cachedModel.UpdateTime)
            {
                System.Diagnostics.Debug.WriteLine($"## [{nameof(NetworthChartTileViewModel)}] Cached [{DataModelCacheKey}] ({DataModelRefreshInterval} min) ## -> DATA"); // Cache Valid -> USING CACHED
                LoadData(cachedModel.Model);
                // Early termination.
                return;
            }
            else
            {
                // When the selected interval has no fresh cache, the daily cache is used instead,
                // filtered to the last eight days and shown as daily.
                var model
                = await _localCacheHelper.GetPfmNetworthResponseDataModelAsync(cacheKey: "PFM_NETWORTH_DAILY"); // DataModel has UpdateTime

                if (null != model
                    && DateTime.UtcNow.AddMinutes(-DataModelRefreshInterval) < model.UpdateTime)
                {
                    var networthModel = new PfmNetworthResponse();

                    networthModel.PfmNetworthList = model.Model.PfmNetworthList
                        .Where(x => DateTime.ParseExact(x.EffectiveDate, "dd/M/yyyy HH:mm:ss", CultureInfo.InvariantCulture) >= DateTime.Now.AddDays(-8))
                        .ToList();

                    TimeSelected = NetworthInterval.Daily;

                    // Get networth for last 7 days
                    LoadData(networthModel);
                }

                // The cache key is reset to match TimeSelected after the fallback, so later
                // fetches save under the interval that was selected.
                SetDataModelCacheKey(TimeSelected); // Move above the cachedModel request >Makes sure control gets right cache model
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<bool> FetchNetWorthNewDataAsync(CancellationToken cancellationToken)
        {
            var cachedModel
                = await _localCacheHelper.GetPfmNetworthResponseDataModelAsync(cacheKey: DataModelCacheKey); // DataModel has UpdateTime
            PfmNetworthResponseDataModel dataModel = cachedModel;
            try
            {
                // An empty filter string is passed, so the response covers whatever the API
                // returns by default for the interval.
                var networthResponse = await _netWorthApiHandler.GetNetWorth(filterParams: string.Empty, timeFilter: TimeSelected);
                cancellationToken.ThrowIfCancellationRequested();

                // A null response makes the cast of the null result throw, which ends in the
                // general catch and returns false.
                if ((bool)networthResponse?.HasErrors)
                {
                    return false;
                }

                // The earliest effective date in the response becomes the "Since" date; an empty
                // list makes Min throw.
                aggregatedSince = networthResponse.PfmNetworthList.Select(x => DateTime.ParseExact(x.EffectiveDate, "dd/M/yyyy HH:mm:ss", CultureInfo.InvariantCulture)).Min();

                if (IsCacheableTimeFilters())
                {
                    // Only a newly saved model differs from cachedModel, so the finally block
                    // redraws only after a successful cacheable fetch.
                    dataModel = new PfmNetworthResponseDataModel(model: networthResponse, updateTime: DateTime.UtcNow);
                    await _localCacheHelper.SavePfmNetworthResponseDataModelAsync(cacheKey: DataModelCacheKey, dataModel: dataModel); // DataModel has UpdateTime;
                }

                // Early termination.
                return true;
            }
            catch (OperationCanceledException opex)
            {
                // Do nothing. this operation was most likely cancelled just to be replaced by another... so don't worry about it
                System.Diagnostics.Debug.WriteLine($"## [{nameof(NetworthChartTileViewModel)}] Cached [{DataModelCacheKey}] ({DataModelRefreshInterval} min) ## -> error loading data");
                return false;
            }
            catch (Exception ex)
            {
                // Didn't load new data, but so our best to let User use the app with what we have in Cache...
                System.Diagnostics.Debug.WriteLine($"## [{nameof(NetworthChartTileViewModel)}] ** LoadData Throws Exception : {ex.Message}");
                dataModel = cachedModel;
                return false;
            }
            finally
            {
                if (dataModel != cachedModel)
                {
                    System.Diagnostics.Debug.WriteLine($"## [{nameof(NetworthChartTileViewModel)}] New : [{DataModelCacheKey}] => {dataModel.Model}"); // UPDATE
                    LoadData(dataModel.Model);
                }
            }
        }
        #endregion

        #endregion

        #region HELPERS

        /// <summary>
        /// This filtering model that is passed into the component-api.  Network Chart Tile gets it's DataModelCacheKey
        /// assigned based upon a filtering option that we define.  So instead of checking the DataModelCacheKey, we are
        /// checking which filtering model is being passed for fetching network (which is the TimeSelected property).
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsCacheableTimeFilters()
        {

            switch(TimeSelected)
            {
                case NetworthInterval.Monthly:
                case NetworthInterval.Yearly:
                case NetworthInterval.Daily:
                    return true;
            }

            // the time period provided from component-api, or null aka not supported
            return false;
        }
        #endregion
    }
}
