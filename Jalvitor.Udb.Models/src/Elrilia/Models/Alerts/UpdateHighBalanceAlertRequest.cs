/*
 * Update request for a high balance alert that adds a Threshold string, marked for auditing as a
 * decimal in the C2 currency format.
 */
using Jalvitor.Elrilia.Models.Attributes;
using Jalvitor.Udb.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Elrilia.Models.Alerts
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    [AuditableProperties("AccountNumber", "SendConfirmationEmail", "SendConfirmationText", "PushNotification")]
    public sealed class UpdateHighBalanceAlertRequest : UpdateRule
    {
        /// <summary>
        /// Threshold has no validation attribute, so empty or non-numeric text still passes model
        /// validation here.
        /// </summary>
        [AuditableProperty(FieldFormatString = "C2", ParseAsType = typeof(decimal))]
        public string Threshold { get; set; }
    }
}
