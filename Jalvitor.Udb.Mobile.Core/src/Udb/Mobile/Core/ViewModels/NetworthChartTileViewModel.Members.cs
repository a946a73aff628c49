using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.AccountAggregation.PFM;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The chart tile's shown values over the fields it sets: the points charted, the axis' bounds, the
    /// "since" text and the way the net worth moved; and how long a kept answer is read before the tile
    /// asks again.
    /// </summary>
    public sealed partial class NetworthChartTileViewModel
    {
        /// <summary>Minutes a kept answer stays fresh (the PFM tiles' interval, as the net worth transactions tile keeps it).</summary>
        private int DataModelRefreshInterval { get; } = 20;

        public ObservableCollection<PfmNetworth> NetWorthChartData => _netWorthChartData;

        public double MinValue
        {
            get => _minValue;
            set => RaiseAndSetIfChanged(ref _minValue, value);
        }

        public double MaxValue
        {
            get => _maxValue;
            set => RaiseAndSetIfChanged(ref _maxValue, value);
        }

        public string Text
        {
            get => _text;
            set => RaiseAndSetIfChanged(ref _text, value);
        }

        public ValueMovementType ValueIndicator
        {
            get => _valueIndicator;
            set => RaiseAndSetIfChanged(ref _valueIndicator, value);
        }
    }
}
