using Jalvitor.Udb.Models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.Alerts
{
    /// <summary>
    /// The threshold, start date and day of week are not in this audit list, so they are not
    /// recorded.
    /// </summary>
    [AuditableProperties("AccountNumber", "SendConfirmationEmail", "SendConfirmationText", "PushNotification")]
    public sealed class AddBalanceSnapshotAlertRequest : CreateRule
    {
        private string _threshold;

        public string Frequency
        {
            get => this._threshold;
            set
            {
                // The frequency value is held in the threshold field, so Frequency is stored as
                // this rule's threshold.
                this._threshold = value;
            }        
        }
        public DateTime? StartDate { set; private get; }
        public string DayofWeek { set; private get; }

        /// <summary>
        /// The balance the alert is set around, checked against the bank's hard minimum; none is set
        /// for a snapshot.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Jalvitor.Udb.Models.Alerts.AlertBalanceAmount alertBalanceAmount { get; set; }
    }
}
