using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The borrowing chart as the borrowing page makes it (on a tab, with the app's services), and its load:
    /// the borrowing accounts' balances over the time picked (the PFM service's borrowing net worth), kept
    /// under the tile's cache key.
    /// </summary>
    public sealed partial class BorrowingLineChartTileViewModel
    {
        private PfmNetworthResponse _chartResponse;

        public BorrowingLineChartTileViewModel(BorrowingTabOption tabOption)
            : this(AppContainer.Instance.Resolve<ILayoutManager>(), Optional<IPlanBorrowingApiHandler>(), AppContainer.Instance.Resolve<IResourceManager>(),
                  AppContainer.Instance.Resolve<Jalvitor.Udb.Client.Services.IUdbPfmService>(), AppContainer.Instance.Resolve<ILocalCacheHelper>())
        {
            TabOption = tabOption;
        }

        /// <summary>A service of the container, or null where none is registered (the chart reads its points through the PFM service).</summary>
        private static T Optional<T>() => AppContainer.Instance.TryResolve(out T service) ? service : default;

        /// <summary>The key the chart's data is kept under (by user, tab, interval and accounts).</summary>
        public string CacheKey { get; set; }

        /// <summary>
        /// Reads the chart's points for the tab's accounts and the interval picked; a failure leaves the
        /// chart without points.
        /// </summary>
        private async Task GetNetworthData(bool isRefresh = false)
        {
            try
            {
                SetDataModelCacheKey(TabOption, TimeSelected, Accounts, IsFiltered);
                var filters = new PfmNetworthFilters { AggregatedAccountIds = ChartAccounts, Interval = TimeSelected };
                _chartResponse = await _udbPfmService.GetBorrowNetworth(filters, default);
                if (isRefresh)
                    await SetNetWorthChartDataAsync();
            }
            catch (Exception)
            {
                _chartResponse = null;
            }
        }

        /// <summary>Charts the points read, on the main thread (a chart with no points is not drawn).</summary>
        private Task SetNetWorthChartDataAsync()
        {
            if (_chartResponse == null || !_chartResponse.Networthses.Any())
                return Task.CompletedTask;
            return Device.InvokeOnMainThreadAsync(() => SetNetWorthChartData(_chartResponse, null, null));
        }
    }
}
