using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// The managed portfolio enrollment's wizard: the answers of its sub-categories, each numbered,
    /// in the application kept on the device, and whether its section is answered whole.
    /// </summary>
    public sealed class EnrollmentFlowHelper
    {
        private readonly ILocalStorageManager _localStorageManager;

        public EnrollmentFlowHelper(ILocalStorageManager localStorageManager)
        {
            _localStorageManager = localStorageManager;
        }

        /// <summary>Puts the answers in the sub-category, each in place of the one of its number.</summary>
        public void SetAnswerSubCategoryCombo(ref ApplicationPortfolio applicationPortfolio, string subCategory, List<ApplicationPortfolioAnswer> answers)
        {
            foreach (var answer in answers)
            {
                SetAnswerSubCategory(ref applicationPortfolio, subCategory, answer);
            }
        }

        /// <summary>Puts the answer in the sub-category in place of the one of its number.</summary>
        public void SetAnswerSubCategory(ref ApplicationPortfolio applicationPortfolio, string subCategory, ApplicationPortfolioAnswer answer)
        {
            applicationPortfolio.SubCategoryAnswers ??= new Dictionary<string, List<ApplicationPortfolioAnswer>>();
            if (!applicationPortfolio.SubCategoryAnswers.TryGetValue(subCategory, out var answers))
            {
                applicationPortfolio.SubCategoryAnswers[subCategory] = answers = new List<ApplicationPortfolioAnswer>();
            }

            answers.RemoveAll(a => a.AnswerNumber == answer.AnswerNumber);
            answers.Add(answer);
        }

        /// <summary>The answer of that number in the sub-category, or an empty string when there is none.</summary>
        public string GetAnswerSubCategoryValueOrStringIfNullOrEmpty(ApplicationPortfolio applicationPortfolio, string subCategory, int answerNumber)
        {
            List<ApplicationPortfolioAnswer> answers = null;
            applicationPortfolio?.SubCategoryAnswers?.TryGetValue(subCategory, out answers);
            return answers?.FirstOrDefault(a => a.AnswerNumber == answerNumber)?.ManagedPortfolioRiskAnswer ?? string.Empty;
        }

        /// <summary>
        /// The section is answered whole once the application kept on the device answers as many
        /// sub-categories as the wizard has steps: it then goes to its review, else to its next question.
        /// </summary>
        public async Task<NextStepResult> HasFinishedSection()
        {
            var applicationPortfolio = await _localStorageManager.GetAsync<ApplicationPortfolio>(Infra.EnrollmentObjectWrapper);
            var titles = await _localStorageManager.GetWizardTitlesList();
            var answered = applicationPortfolio?.SubCategoryAnswers?.Count(s => s.Value.Count > 0) ?? 0;
            var completed = answered >= titles.Count;
            return new NextStepResult { CompletedSection = completed, NextStep = completed ? NextStep.Review : NextStep.Question };
        }
    }
}
