using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Models.Alerts
{
    /// <summary>
    /// The accounts an alert is set up for.
    /// </summary>
    public sealed class AlertAccountResult
    {
        public List<BankAccount> AlertAccounts { get; set; }
    }
}
