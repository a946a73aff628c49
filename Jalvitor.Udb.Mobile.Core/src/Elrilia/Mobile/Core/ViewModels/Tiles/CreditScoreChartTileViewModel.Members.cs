using System.Threading;
using Jalvitor.Udb.Models.CreditScores;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The credit score change tile's members its code names: its busy and enabled states, its error, the last month's
    /// score, the cancellation of a load in progress, and the values and keys it shows with.
    /// </summary>
    public sealed partial class CreditScoreChartTileViewModel
    {
        private bool _isBusy;
        private bool _isTileEnable = true;
        private CancellationTokenSource _loadCancellation;

        public bool IsBusy { get => _isBusy; set => SetProperty(ref _isBusy, value); }

        /// <summary>Whether the tile can be opened (there are enough scores to compare).</summary>
        public bool IsTileEnable { get => _isTileEnable; set => SetProperty(ref _isTileEnable, value); }

        /// <summary>Clears the score shown before it is loaded.</summary>
        private void CloseScore()
        {
            Score = 0;
            ScoreRating = GlobalConstants.NotAvailable;
            DateDescription = GlobalConstants.NotAvailable;
            LastMonth = null;
            LastMonthScore = null;
            ScoreChange = GlobalConstants.NotAvailable;
            ScoreChangeIcon = null;
        }

        /// <summary>Shows the tile's error when the load failed (its text: the timeout's or the general one, from the text store).</summary>
        private void SetErrorResource(bool isTimeout)
        {
            bool hasScore = Score > 0;
            ErrorVisibility = !hasScore;
            ErrorMessageText = hasScore ? null : _resourceManager.GetResourceValue(isTimeout ? "CreditScoreTimeoutError" : "CreditScoreGeneralError");
        }

        /// <summary>The score of the month before: its month and its score.</summary>
        private void SetLastMonthValues(UdbCreditScoreChangeChartDataResponse lastMonthData)
        {
            LastMonth = lastMonthData?.CreatedDate.ToString(Jalvitor.Elrilia.Mobile.Core.CreditScoreConstants.AcrossChartDateFormat);
            LastMonthScore = lastMonthData?.Score.ToString();
        }

        /// <summary>Cancels a load in progress and answers the token of the new one.</summary>
        private CancellationToken UpdateCancellationToken()
        {
            _loadCancellation?.Cancel();
            _loadCancellation = new CancellationTokenSource();
            return _loadCancellation.Token;
        }

        private static class GlobalConstants
        {
            public const string NotAvailable = Constants.GlobalConstants.NotAvailable;
            public const string OrderByDescending = Jalvitor.Elrilia.Models.ScoreDetailRequest.Descending;
        }

        /// <summary>A change's colours: none (grey), a loss (red), a gain (green).</summary>
        private static class ColorConstants
        {
            public const string SoGreyHex = "#9E9E9E";
            public const string CherryRedHex = "#D2042D";
            public const string MintGreenHex = "#3EB489";
        }

        private static class ConditionConstants
        {
            public const string ZeroString = "0";
            public static string NoScoreChange => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance
                .Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager>().GetResourceValue(nameof(NoScoreChange));
        }

        /// <summary>A change's icons: the same score, a loss, a gain.</summary>
        private static class ImageConstants
        {
            public const string SameIcon = "icon_same.png";
            public const string DownFillIcon = "icon_down_fill.png";
            public const string UpFillIcon = "icon_up_fill.png";
        }

        private static class PageConstants
        {
            public static class CreditScorePage
            {
                /// <summary>The layout's key of the score change's colour.</summary>
                public const string ScoreChangeColor = nameof(CreditScorePage) + nameof(ScoreChangeColor);
            }
        }
    }
}
