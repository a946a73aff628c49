/*
 * Mirrors an answer as returned, with question, answer, their display names and attached metadata,
 * each held in a private field; unlike the request form it has no number and no token aliases.
 */
namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    public sealed partial class ApplicationPortfolioAnswerResponse
    {
        private string managedPortfolioRiskAnswerValue;
        private string managedPortfolioRiskQuestionValue;
        private string answerDisplayNameValue;
        private string questionDisplayNameValue;
        private MetaData metaDataValue;

        public string ManagedPortfolioRiskAnswer { get { return managedPortfolioRiskAnswerValue; } set { managedPortfolioRiskAnswerValue = value; } }
        public string ManagedPortfolioRiskQuestion { get { return managedPortfolioRiskQuestionValue; } set { managedPortfolioRiskQuestionValue = value; } }
        public string AnswerDisplayName { get { return answerDisplayNameValue; } set { answerDisplayNameValue = value; } }
        public string QuestionDisplayName { get { return questionDisplayNameValue; } set { questionDisplayNameValue = value; } }
        /// <summary>
        /// No JsonProperty attribute renames this property, so it binds under its lowercase-first
        /// name as written.
        /// </summary>
        public MetaData metaData { get { return metaDataValue; } set { metaDataValue = value; } }
    }
}
