using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The review of the goals section of a managed portfolio application: once the wizard's section
    /// is answered whole, the answers kept on the device, by sub-category in their numbers' order.
    /// </summary>
    public sealed class GoalReviewAndSaveViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        private ObservableCollection<string> _answers = new ObservableCollection<string>();

        public ObservableCollection<string> Answers { get => _answers; set => SetValue(ref _answers, value); }

        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            var applicationPortfolio = await _localStorageManager.GetAsync<ApplicationPortfolio>(Infra.EnrollmentObjectWrapper);
            var answers = applicationPortfolio?.SubCategoryAnswers?
                .SelectMany(s => s.Value.OrderBy(a => a.AnswerNumber).Select(a => a.ManagedPortfolioRiskAnswer)) ?? Enumerable.Empty<string>();
            _mainThreadService.MainThread(() => Answers = new ObservableCollection<string>(answers));
        }
    }
}
