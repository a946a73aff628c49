using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// Snapshot of the alerts filter screen: the choices offered and the user's current picks.
    /// </summary>
    public sealed class AlertsFilterDataModel
    {
        #region Public Properties

        /// <summary>
        /// This defines the accounts filter values
        /// </summary>
        public List<AlertsAccountsModel> AccountsFilters { get; set; }

        /// <summary>
        /// The accounts of the filter, in groups of a kind (checking and savings, loans, ...)
        /// </summary>
        public List<AlertsAccountsTypeModel> Accounts { get; set; }

        /// <summary>
        /// This defines the filter properties for the time period
        /// </summary>
        public List<AlertsTimePeriodModel> TimePeriods { get; set; }

        /// <summary>
        /// This defines the user selected filter value
        /// </summary>
        public AlertsTimePeriods SelectedTimePeriod { get; set; }

        /// <summary>
        /// This defines all alert types available for the filter
        /// </summary>
        public List<string> AlertsTypes { get; set; }

        /// <summary>
        /// This defines the alert types count to be used in display
        /// </summary>
        public int AlertsTypesCount { get; set; }

        /// <summary>
        /// This defines whether filters have been applied
        /// </summary>
        public bool HasFiltersApplied { get; set; }

        #endregion Public Properties
    }
}
