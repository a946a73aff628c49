using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The managed portfolio wizard's next question, opened with the step the section goes on to.
    /// </summary>
    public sealed class QuestionWizardPageViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        private NextStep _step;

        public NextStep Step { get => _step; set => SetValue(ref _step, value); }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(Constants.ViewSwitcherNavigationParameters.NextStepResult, out var step) && System.Enum.TryParse<NextStep>(step, out var nextStep))
            {
                Step = nextStep;
            }
        }
    }
}
