/*
 * Update request for a CD maturity alert. Its required days value is bound from the JSON key
 * Threshold and marked for auditing as an int.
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
    public sealed class UpdateCDMaturityAlertRequest : UpdateRule
    {
        /// <summary>
        /// The pattern must match the whole string: up to eleven digits with a nonzero first or
        /// last digit. So "30" and "05" pass while "0" fails, and an empty value is left to
        /// Required.
        /// </summary>
        [AuditableProperty(ParseAsType = typeof(int))]
        [JsonProperty("Threshold")]
        [Required]
        [RegularExpression("[1-9]{1}\\d{0,10}|\\d{0,10}[1-9]{1}")]
        public string MaturityDays { private get; set; }

        /// <summary>
        /// The days before maturity, as the handler checks them against the bank's limits.
        /// </summary>
        [JsonIgnore]
        public string alertDurationDays => MaturityDays;
    }
}
