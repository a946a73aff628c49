using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// The alert filters' state, shared by the filter screens: the accounts filter's groups and
    /// their checked rows.
    /// </summary>
    public static class AlertActionDropdownFilters
    {
        public static ObservableCollection<AlertsAccountsDisplayModel> AlertAccountFilter { get; set; } = new ObservableCollection<AlertsAccountsDisplayModel>();

        /// <summary>
        /// The accounts filter's groups, as the filter screens left them.
        /// </summary>
        public static ObservableCollection<AlertsAccountsDisplayModel> LoadAlertAccountFilter() => AlertAccountFilter;
    }

    /// <summary>
    /// Checks the accounts filter's rows.
    /// </summary>
    public static class MarkerListChecker
    {
        /// <summary>
        /// Checks the rows of the accounts filter that hold one of the accounts.
        /// </summary>
        public static void MarkerIsCheckedAccountsList(List<VerticalAccount> accounts)
        {
            foreach (var row in AlertActionDropdownFilters.AlertAccountFilter.SelectMany(group => group).Where(row => accounts.Contains(row.BankAccount)))
                row.IsChecked = true;
        }
    }

    /// <summary>
    /// A loan account of the accounts filter (its rows' <see cref="AlertsAccountsModel.DataSource"/>).
    /// </summary>
    public abstract class LoanAccount : VerticalAccount
    {
    }
}
