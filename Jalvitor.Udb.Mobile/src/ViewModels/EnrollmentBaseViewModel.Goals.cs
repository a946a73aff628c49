using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// What the managed portfolio goals' steps share: the question the step asks, the values a page
    /// keeps (its cache), and the content of a step's information popup.
    /// </summary>
    public partial class EnrollmentBaseViewModel
    {
        private QuestionType _questionType;

        public QuestionType QuestionType { get => _questionType; set => SetValue(ref _questionType, value); }

        /// <summary>The values the page keeps while the app runs.</summary>
        public System.Collections.Generic.IDictionary<string, object> Cache { get; set; }

        /// <summary>How long the goals' answers read from the service stay in the cache.</summary>
        protected static readonly System.TimeSpan HoursCacheExpires = System.TimeSpan.FromHours(24);

        /// <summary>The test user mode the goals are read in (0: none; a test user's mode keeps its own cache entries).</summary>
        internal int _testUserMode;

        /// <summary>The investment goal the enrolment keeps, and the milestones its goal workflow offers.</summary>
        protected Jalvitor.Udb.Mobile.Core.Models.Cache.InvestmentGoalResponseDataModel _investmentGoal;
        protected System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.AvailableMilestones> _availableMilestones;

        /// <summary>A failed read's errors: shown in an error alert whose try again redoes the step.</summary>
        protected Task ManageErrors(System.Collections.Generic.IEnumerable<string> errors, System.Action retry)
            => _alertService.ShowAlertAsync(Jalvitor.Udb.Mobile.Core.Helpers.AlertOptionFactory.CreateErrorAlertOption(
                title: null, message: string.Join("\n", errors), tryAgainCallback: retry));

        /// <summary>The value the portfolio's answer to the goal of that number gives (empty when it answers none).</summary>
        protected object GetRetirementType(Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicationPortfolio portfolio, int goalNumber)
            => portfolio?.Answers?.FirstOrDefault(answer => answer.GoalNumber == goalNumber)?.GoalValue ?? string.Empty;

        /// <summary>The application's answer of that goal value.</summary>
        protected Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicationPortfolioAnswer GetGoalFromApp(string goalValue)
            => new Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ApplicationPortfolioAnswer { Value = goalValue };

        /// <summary>The request of the application being filled in.</summary>
        protected Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.InvestmentGoalsRequest GetApiRequestModel()
            => new Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.InvestmentGoalsRequest { ApplicationId = _applicationProperties.ApplicationId };

        /// <summary>
        /// A popup's content from its layout text: its first lines (as many as titleLines) as the
        /// title, the rest as the body.
        /// </summary>
        protected Task<View> GetLayoutControlContent(string layout, int titleLines)
        {
            var lines = (layout ?? string.Empty).Split('\n');
            var content = new StackLayout { Spacing = 8 };
            foreach (var title in lines.Take(titleLines))
            {
                content.Children.Add(new Label { Text = title, FontAttributes = FontAttributes.Bold });
            }

            var body = string.Join("\n", lines.Skip(titleLines));
            if (!string.IsNullOrEmpty(body))
            {
                content.Children.Add(new Label { Text = body });
            }

            return Task.FromResult<View>(content);
        }
    }

    /// <summary>The question a managed portfolio goals' step asks.</summary>
    public enum QuestionType
    {
        None,
        Goal_TimeHorizon
    }
}
