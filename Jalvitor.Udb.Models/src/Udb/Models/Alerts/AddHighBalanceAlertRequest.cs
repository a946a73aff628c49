/*
 * Create request for a high-balance alert, adding to CreateRule a Threshold string that is kept
 * unparsed.
 */
using Jalvitor.Udb.Models.Attributes;
using System;

namespace Jalvitor.Udb.Models.Alerts
{
    [AuditableProperties("AccountNumber", "SendConfirmationEmail", "SendConfirmationText", "PushNotification")]
    public sealed class AddHighBalanceAlertRequest : CreateRule
    {
        private string _threshold;
        /// <summary>
        /// Audited as a Decimal in C2 format, so 1500 shows as 1,500.00 with a currency sign.
        /// </summary>
        [AuditableProperty(FieldFormatString = "C2", ParseAsType = typeof(Decimal))]
        public string Threshold { get => _threshold; set { _threshold = value; } }
    }
}
