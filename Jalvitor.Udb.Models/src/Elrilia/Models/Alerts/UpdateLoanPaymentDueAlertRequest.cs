/*
 * Update request for a loan payment due alert. Its required DueDays value is bound from the JSON
 * key Threshold and marked for auditing as an int.
 */
using Jalvitor.Elrilia.Models.Attributes;
using Jalvitor.Udb.Models.Attributes;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Elrilia.Models.Alerts
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    [AuditableProperties("AccountNumber", "SendConfirmationEmail", "SendConfirmationText", "PushNotification")]
    public sealed class UpdateLoanPaymentDueAlertRequest : UpdateRule
    {
        /// <summary>
        /// This is the same whole-string pattern as the CD maturity request: "10" and "07" pass,
        /// while "0" and any twelve-digit value fail.
        /// </summary>
        [Required]
        [RegularExpression("[1-9]{1}\\d{0,10}|\\d{0,10}[1-9]{1}")]
        [AuditableProperty(ParseAsType = typeof(int))]
        [JsonProperty("Threshold")]
        public string DueDays { private get; set; }
    }
}
