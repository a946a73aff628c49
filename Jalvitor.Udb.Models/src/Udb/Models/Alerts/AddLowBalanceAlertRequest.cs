/*
 * Create request for a low-balance alert: CreateRule fields plus a Threshold string taken as sent.
 */
using Jalvitor.Udb.Models.Attributes;
using System;

namespace Jalvitor.Udb.Models.Alerts
{
    [AuditableProperties("AccountNumber", "SendConfirmationEmail", "SendConfirmationText", "PushNotification")]
    public sealed class AddLowBalanceAlertRequest : CreateRule
    {
        private string _threshold;
        /// <summary>
        /// Audited as a Decimal with C2, so 10 reads as 10.00 with a currency sign.
        /// </summary>
        [AuditableProperty(FieldFormatString = "C2", ParseAsType = typeof(Decimal))]
        public string Threshold { get => _threshold; set { _threshold = value; } }
    }
}
