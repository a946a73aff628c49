/*
 * One credit score's details: its value, scoring model, rating and agency, with the score date
 * kept as text beside the DateTime created date.
 */
namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbScoreDetailsResponse
    {
        public int Score { get; set; }
        public string CreditScoringModel { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string ScoreRating { get; set; }
        public string ScoreDate { get; set; }

        /// <summary>The credit agency that gave the score.</summary>
        public string AgencyType { get; set; }
    }
}
