/*
 * Create request for a loan-payment-due alert, where the number of days arrives in JSON under the
 * name Threshold.
 */
using Jalvitor.Udb.Models.Attributes;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.Alerts
{
    [AuditableProperties("AccountNumber", "SendConfirmationEmail", "SendConfirmationText", "PushNotification")]
    public sealed class AddLoanPaymentDueAlertRequest : CreateRule
    {
        private string _threshold;
        /// <summary>
        /// The whole value must match, so "0" fails, while "30" and "05" pass, with up to eleven
        /// digits.
        /// </summary>
        [Required()]
        [RegularExpression(@"[1-9]{1}\d{0,10}|\d{0,10}[1-9]{1}")]
        [AuditableProperty(ParseAsType = typeof(int))]
        [JsonProperty("Threshold")]
        public string DueDays { set { _threshold = value; } }
    }
}
