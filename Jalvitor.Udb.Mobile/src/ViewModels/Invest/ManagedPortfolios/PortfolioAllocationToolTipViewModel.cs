/*
 * Holds a goal name with change notification for a portfolio-allocation tooltip; nothing in the
 * class assigns it.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    public sealed class PortfolioAllocationToolTipViewModel : BaseViewModel, IQueryAttributable
    {
        private string _goalName;
        public string GoalName
        {
            get => _goalName;
            set => SetExistingPropertyWithNotification(ref _goalName, value);
        }

        public PortfolioAllocationToolTipViewModel()
        {
        }

        /// <summary>
        /// The query is accepted but never read, so GoalName keeps whatever value is assigned from
        /// outside.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        { 
        }
    }
}
