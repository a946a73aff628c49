using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// Risk questions and answers model.
    /// </summary>
    public sealed partial class RiskQuesAnsModel : ApplicationPortfolioAnswer
    {
        #region Properties
        /// <summary>
        /// Adds the applicant id and chosen level to a portfolio answer.
        /// </summary>
        public string PublicId { private get; set; }
        public string InvestmentLevel { private get; set; }

        /// <summary>The chosen answer's value: the answer token.</summary>
        public string AnswerValue { get => AnswerToken; set => AnswerToken = value; }
        #endregion
    }
}
