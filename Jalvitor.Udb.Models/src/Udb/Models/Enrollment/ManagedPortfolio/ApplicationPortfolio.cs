/*
 * Carries an application's managed-portfolio state: the selected goal, the goal selections, a
 * product of any shape and the available milestones, plus answers and goals kept in collections
 * that are created with each instance.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    public sealed partial class ApplicationPortfolio
    {
        private string selectedGoalValue;
        private IEnumerable<GoalsKeyValue> selectionsValue;
        /// <summary>
        /// Typed as object, so a deserializer can place any JSON value here, and callers must check
        /// its runtime type before using it.
        /// </summary>
        private object productValue;
        private IEnumerable<AvailableMilestones> availableMilestonesValue;

        /// <summary>
        /// This property and the next two have no JsonProperty attribute, so they bind by their own
        /// names, unlike AvailableMilestones below.
        /// </summary>
        public string SelectedGoal { get { return selectedGoalValue; } set { selectedGoalValue = value; } }
        public IEnumerable<GoalsKeyValue> Selections { get { return selectionsValue; } set { selectionsValue = value; } }
        public object ProductValue { get { return productValue; } set { productValue = value; } }
        [JsonProperty("available_milestones")]
        public IEnumerable<AvailableMilestones> AvailableMilestones { get { return availableMilestonesValue; } set { availableMilestonesValue = value; } }

        /// <summary>The answers of the application's questions, by sub-category, each numbered.</summary>
        public Dictionary<string, List<ApplicationPortfolioAnswer>> SubCategoryAnswers { get; set; } = new Dictionary<string, List<ApplicationPortfolioAnswer>>();

        /// <summary>The goals the application sets, each with its target date.</summary>
        public List<ApplicationPortfolioGoal> AppPortfolioGoal { get; set; } = new List<ApplicationPortfolioGoal>();

        /// <summary>The retirement goal the application sets.</summary>
        public ApplicationPortfolioGoal Goal { get; set; } = new ApplicationPortfolioGoal();
    }
}
