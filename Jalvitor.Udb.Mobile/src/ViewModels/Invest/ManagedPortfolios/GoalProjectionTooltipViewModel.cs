/*
 * Adds no members of its own to BaseViewModel beyond an empty constructor.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    public sealed class GoalProjectionTooltipViewModel : BaseViewModel
    {
        #region Constructor

        public GoalProjectionTooltipViewModel()
        {
        }

        #endregion
    }
}
