/*
 * Create request for a check-cleared alert: the CreateRule fields plus a Threshold string stored
 * exactly as sent.
 */
using Jalvitor.Udb.Models.Attributes;
using System;

namespace Jalvitor.Udb.Models.Alerts
{
    [AuditableProperties("AccountNumber", "SendConfirmationEmail", "SendConfirmationText", "PushNotification")]
    public sealed class AddCheckClearedAlertRequest : CreateRule
    {
        private string _threshold;

        /// <summary>
        /// Marked for audit as a Decimal shown with C2, so 25 reads as 25.00 with a currency sign.
        /// </summary>
        [AuditableProperty(FieldFormatString = "C2", ParseAsType = typeof(Decimal))]
        public string Threshold { get => _threshold; set { _threshold = value; } }
    }
}
