using Jalvitor.Udb.Models.CreditScores.Enums;

namespace Jalvitor.Udb.Models.CreditScores
{
    /// <summary>
    /// Scores and point change are carried as display strings, not numbers, so callers format them
    /// before filling this in.
    /// </summary>
    public sealed class UdbCreditScoreChangeChartDataResponse
    {
        public string ChartTitle { get; set; }
        public string PreviousMonthTitle { get; set; }
        public string PreviousMonthScore { get; set; }
        public string CurrentScore { get; set; }
        public string CurrentScoreRating { get; set; }
        public string ScoreChangePoints { get; set; }
        public UdbCreditScoreChangeType ChangeType { get; set; }

        /// <summary>A score of the history as the chart reads it: its agency, date, score and change from the score before.</summary>
        public string AgencyType { get; set; }
        public System.DateTimeOffset CreatedDate { get; set; }
        public int Score { get; set; }
        public string ScoreChange { get; set; }
    }
}
