/*
 * Holds the portfolio allocation chart's data items, a flag for whether chart data exists, a
 * limit, and the portfolio type, total and international flag. HasChartInformation is stored on
 * its own rather than read from the collection, so it has to be set alongside the items. The last
 * three properties raise no change notification.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.RIA
{
    /// <summary>
    /// Portfolio Allocation Model
    /// </summary>
    public sealed class PortfolioAllocationModel : BaseTileViewModel<object>
    {
        #region Properties
        /// <summary>
        /// The whole set of points can be loaded with one AddRange or ReplaceRange call instead of
        /// adding them one by one.
        /// </summary>
        ObservableRangeCollection<DataItem> _chartItemsPortfolioAllocation = null!;
        public ObservableRangeCollection<DataItem> ChartItemsPortfolioAllocation
        {
            get { return _chartItemsPortfolioAllocation; }
            set { SetProperty(ref _chartItemsPortfolioAllocation, value); }
        }

        bool _hasChartInformation;
        public bool HasChartInformation
        {
            get { return _hasChartInformation; }
            set { SetProperty(ref _hasChartInformation, value); }
        }

        int _limit;
        public int Limit
        {
            get { return _limit; }
            set { SetProperty(ref _limit, value); }
        }

        /// <summary>The allocation's portfolio kind, total value and international flag (PortfolioAllocation's).</summary>
        public string PortfolioType { get; set; }

        public decimal Totals { get; set; }

        public bool IsInternational { get; set; }
        #endregion
    }
}
