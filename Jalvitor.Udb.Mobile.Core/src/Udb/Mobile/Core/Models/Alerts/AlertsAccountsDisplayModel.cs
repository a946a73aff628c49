using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// A grouped list of alert accounts; the collection holds the rows and the header labels the
    /// group.
    /// </summary>
    public sealed class AlertsAccountsDisplayModel : ObservableCollection<AlertsAccountsModel>
    {
        /// <summary>
        /// This defines the properties for this display model
        /// </summary>
        public AccountsGroupHeader AccountsGroupHeader { get; private set; }

        /// <summary>
        /// The group's rows.
        /// </summary>
        public System.Collections.Generic.IEnumerable<AlertsAccountsModel> AlertsAccountsModelProperty => this;
    }
}
