/*
 * Holds one risk-survey answer with its question, display names and position number. QuestionToken
 * and AnswerToken read and write the same fields as ManagedPortfolioRiskQuestion and
 * ManagedPortfolioRiskAnswer, so either name changes both.
 */
namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    public partial class ApplicationPortfolioAnswer
    {
        private string managedPortfolioRiskAnswerValue;
        private string managedPortfolioRiskQuestionValue;
        private string answerDisplayNameValue;
        private string questionDisplayNameValue;

        /// <summary>
        /// Declaring the two-argument constructor removes the implicit parameterless one, and
        /// object initializers and serializers need this one.
        /// </summary>
        public ApplicationPortfolioAnswer()
        {
        }

        /// <summary>An answer of a sub-category, under its number.</summary>
        public ApplicationPortfolioAnswer(string answer, int answerNumber)
        {
            ManagedPortfolioRiskAnswer = answer;
            // For example, new ApplicationPortfolioAnswer("B", 2) sets only the answer and the
            // number; the question and both display names stay null.
            AnswerNumber = answerNumber;
        }

        public int AnswerNumber { get; set; }

        public string ManagedPortfolioRiskAnswer { get { return managedPortfolioRiskAnswerValue; } set { managedPortfolioRiskAnswerValue = value; } }
        public string ManagedPortfolioRiskQuestion { get { return managedPortfolioRiskQuestionValue; } set { managedPortfolioRiskQuestionValue = value; } }
        public string AnswerDisplayName { get { return answerDisplayNameValue; } set { answerDisplayNameValue = value; } }
        public string QuestionDisplayName { get { return questionDisplayNameValue; } set { questionDisplayNameValue = value; } }

        /// <summary>The question and answer under the token names the risk survey's callers use.</summary>
        public string QuestionToken { get => ManagedPortfolioRiskQuestion; set => ManagedPortfolioRiskQuestion = value; }
        public string AnswerToken { get => ManagedPortfolioRiskAnswer; set => ManagedPortfolioRiskAnswer = value; }
    }
}
