/*
 * One selectable entry in an overview filter: a milestone id and goal name, whether it is
 * selected, and accessibility description and automation id strings for the UI.
 */
using System;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    public sealed class OverviewFilterModel
    {
        #region Private Vars
        private Guid milestoneId;
        private string goalName;
        private bool isSelected;
        private string aDADescription;
        private string automationID;
        #endregion

        #region Public Properties
        public Guid MilestoneId { get => milestoneId; set => milestoneId = value; }
        public string GoalName { get => goalName; set => goalName = value; }
        /// <summary>
        /// A plain field-backed property that raises no change notification, so a bound view does
        /// not update when code changes it.
        /// </summary>
        public bool IsSelected { get => isSelected; set => isSelected = value; }
        public string ADADescription { get => aDADescription; set => aDADescription = value; }
        public string AutomationID { get => automationID; set => automationID = value; }
        #endregion
    }
}
