/*
 * Holds the goal name shown by the formulas-and-end-targets tooltip. ApplyQueryAttributes copies
 * the query value into the backing field directly, so GoalName raises no change notification for
 * it.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    public sealed class FormulasAndEndTargetsToolTipViewModel : BaseViewModel, IQueryAttributable
    {
        #region Constructor

        public FormulasAndEndTargetsToolTipViewModel()
        {
        }

        #endregion

        #region Properties

        private string _goalName;
        public string GoalName { get => _goalName; set => SetValue(ref _goalName, value); }

        #endregion

        #region Methods

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey("FormulasAndEndTargetsTooltipGoalName"))
            {
                // A missing key leaves any earlier name in place.
                _goalName = query["FormulasAndEndTargetsTooltipGoalName"];
            }
        }
        #endregion
    }
}
