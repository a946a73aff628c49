using Jalvitor.Udb.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Alerts
{
    [AuditableProperties("AccountNumber", "SendConfirmationEmail", "SendConfirmationText", "PushNotification")]
    public sealed class AddCDMaturityAlertRequest : CreateRule
    {
        /// <summary>
        /// The value specified here is the "Days before maturity" value for the CD account.
        /// </summary>
        [JsonProperty("Threshold")]
        [Required()]
        [AuditableProperty(ParseAsType = typeof(int))]
        [RegularExpression(@"[1-9]{1}\d{0,10}|\d{0,10}[1-9]{1}")]
        public string MaturityDays { set; private get; }

        /// <summary>
        /// The days before maturity, as the handler checks them against the bank's limits.
        /// </summary>
        [JsonIgnore]
        public string alertDurationDays => MaturityDays;
    }
}
