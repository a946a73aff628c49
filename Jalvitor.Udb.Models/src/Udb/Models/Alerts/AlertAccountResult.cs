using System.Collections;

namespace Jalvitor.Udb.Models.Alerts
{
    /// <summary>
    /// The accounts (or, for a customer's alert, the alerts) an alert is set up for, of what type
    /// and status, and whether it wants a threshold.
    /// </summary>
    public sealed class AlertAccountResult
    {
        public string Type { get; set; }
        public string Status { get; set; }
        public bool ThresholdRequired { get; set; }
        public IList AlertAccounts { get; set; }
    }
}
