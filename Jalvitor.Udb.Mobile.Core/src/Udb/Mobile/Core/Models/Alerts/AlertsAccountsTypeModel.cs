using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// One group of accounts of the alerts filter (checking and savings, loans, ...).
    /// </summary>
    public sealed class AlertsAccountsTypeModel
    {
        public string Name { get; set; }

        public AccountFollowType AccountFollowType { get; set; }

        public List<AlertsAccountsModel> Accounts { get; set; } = new List<AlertsAccountsModel>();

        /// <summary>
        /// Takes the filter choices of an account of the group that the customer changed (the one of the same id).
        /// </summary>
        public void UpdateAccount(AlertsAccountsModel account)
        {
            var index = Accounts.FindIndex(a => a.ID == account.ID);
            if (index >= 0)
                Accounts[index] = account;
        }
    }
}
