using System.Threading;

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

        CancellationToken UpdateCancellationToken()
        {
            _loadCancellation?.Cancel();
            _loadCancellation = new CancellationTokenSource();
            return _loadCancellation.Token;
        }
    }
}
