using Jalvitor.Elrilia.Models.Attributes;
using Jalvitor.Udb.Models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Elrilia.Models.Alerts
{
    /// <summary>
    /// Update for a balance snapshot alert. It adds only schedule fields, with no threshold, and
    /// the audit covers just the account number and the delivery flags.
    /// </summary>
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    [AuditableProperties("AccountNumber", "SendConfirmationEmail", "SendConfirmationText", "PushNotification")]
    public sealed class UpdateBalanceSnapshotAlertRequest : UpdateRule
    {
        public string Frequency { private get; set; }

        /// <summary>
        /// Nullable, so leaving it out is a separate case from any real date.
        /// </summary>
        public DateTime? StartDate { private get; set; }

        public string DayofWeek { private get; set; }

        /// <summary>
        /// The balance the alert is set around, checked against the bank's hard minimum; none is set
        /// for a snapshot.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Jalvitor.Udb.Models.Alerts.AlertBalanceAmount alertBalanceAmount { get; set; }
    }
}
