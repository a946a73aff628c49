using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Alerts
{
    /// <summary>
    /// The alert history asked for: the days from StartDate to EndDate and, when any are named,
    /// only alerts of those kinds (UdbAlertType names). An empty request asks for everything.
    /// </summary>
    public sealed class AlertHistoryRequest
    {
        public bool ManualTransactionHistory { get; set; }
        public List<string> UdbAlertTypes { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
