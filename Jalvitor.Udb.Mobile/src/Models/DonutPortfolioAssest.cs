/*
 * Stores a donut chart's type string and its DataItem collection as given, with no checks; the
 * collection can take items in batches.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Models
{
    public sealed partial class DonutPortfolioAssest
    {
        private string _chartType;
        private ObservableRangeCollection<DataItem> _portfolioAssets;


        public string chartType { set => _chartType = value; }
        public ObservableRangeCollection<DataItem> portfolioAssets { set => _portfolioAssets = value; }
    }
}
