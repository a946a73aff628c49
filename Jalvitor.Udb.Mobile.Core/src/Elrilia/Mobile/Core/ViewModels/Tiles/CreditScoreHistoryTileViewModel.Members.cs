using System.Threading;
using System.Windows.Input;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The history tile's load state: busy while it reads the scores, enabled when it has a chart,
    /// and the token of its load (a new load cancels the one under way).
    /// </summary>
    public sealed partial class CreditScoreHistoryTileViewModel
    {
        CancellationTokenSource _loadCancellation;
        bool _isBusy;
        bool _isTileEnable = true;

        public bool IsBusy { get => _isBusy; set => SetProperty(ref _isBusy, value); }

        public bool IsTileEnable { get => _isTileEnable; set => SetProperty(ref _isTileEnable, value); }

        /// <summary>
        /// The chart's zoom and scroll (its template hands each the chart's event): the dates the time axis
        /// shows afterwards are kept as the tile's first and last dates.
        /// </summary>
        public ICommand ChartZoomStartCommand => new Command<object>(KeepShownDates);
        public ICommand ChartZoomDeltaCommand => new Command<object>(KeepShownDates);
        public ICommand ChartZoomEndCommand => new Command<object>(KeepShownDates);

        void KeepShownDates(object chartEvent)
        {
            var axis = (chartEvent as ChartZoomEventArgs)?.Axis ?? (chartEvent as ChartScrollEventArgs)?.Axis;
            if (axis is DateTimeAxis dateAxis)
            {
                MinDateCredit = dateAxis.Minimum ?? MinDateCredit;
                MaxDateCredit = dateAxis.Maximum ?? MaxDateCredit;
            }
        }

        CancellationToken UpdateCancellationToken()
        {
            _loadCancellation?.Cancel();
            _loadCancellation = new CancellationTokenSource();
            return _loadCancellation.Token;
        }
    }
}
