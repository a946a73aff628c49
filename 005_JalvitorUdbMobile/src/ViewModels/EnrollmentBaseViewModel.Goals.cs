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
