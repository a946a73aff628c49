using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Overview.CreditScorePlan
{
    /// <summary>
    /// The credit score's page the plan's credit score tile explores: the member's score of the day
    /// with its rating and date, read through the credit score handler as the page opens.
    /// </summary>
    public sealed class CreditScorePlanPageViewModel : BaseViewModel
    {
        readonly ICreditScoreApiHandler _creditScoreApiHandler;
        int _score;
        string _scoreRating;
        string _scoreDate;

        public CreditScorePlanPageViewModel(ICreditScoreApiHandler creditScoreApiHandler, CreditScoreUnenrollViewModel unenroll, Tiles.CreditScoreHistoryTileViewModel history, Tiles.CreditScoreChartTileViewModel change)
        {
            _creditScoreApiHandler = creditScoreApiHandler;
            Unenroll = unenroll;
            History = history;
            Change = change;
        }

        /// <summary>
        /// The page's score change tile (the change since the score before and last month's score), which loads as the page opens.
        /// </summary>
        public Tiles.CreditScoreChartTileViewModel Change { get; }

        /// <summary>
        /// The page's score history tile, which loads as the page opens.
        /// </summary>
        public Tiles.CreditScoreHistoryTileViewModel History { get; }

        /// <summary>
        /// The page's unenrol tile (CreditScoreUnenrollTileTemplate).
        /// </summary>
        public CreditScoreUnenrollViewModel Unenroll { get; }

        public int Score { get => _score; set => SetProperty(ref _score, value); }
        public string ScoreRating { get => _scoreRating; set => SetProperty(ref _scoreRating, value); }
        public string ScoreDate { get => _scoreDate; set => SetProperty(ref _scoreDate, value); }

        public override async void Initialize()
        {
            _creditScoreApiHandler.RefreshCreditScoreDetailsList();
            History.Init();
            Change.Init();
            try
            {
                var details = (await _creditScoreApiHandler.GetCreditScoreAsync()()).Item2;
                if (details == null)
                    return;
                Score = details.Score;
                ScoreRating = details.ScoreRating ?? _creditScoreApiHandler.GetScoreRating(details.Score);
                ScoreDate = details.ScoreDate;
            }
            catch (Exception exception)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(exception);
            }
        }
    }
}
