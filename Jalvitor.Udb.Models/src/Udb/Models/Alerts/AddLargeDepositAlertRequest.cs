/*
 * Create request for a large-deposit alert: CreateRule fields plus a Threshold string with no
 * checks on set.
 */
using Jalvitor.Udb.Models.Attributes;
using System;

namespace Jalvitor.Udb.Models.Alerts
{
    [AuditableProperties("AccountNumber", "SendConfirmationEmail", "SendConfirmationText", "PushNotification")]
    public sealed class AddLargeDepositAlertRequest : CreateRule
    {
        private string _threshold;

        /// <summary>
        /// Audit parses it as Decimal and formats with C2, so 500.5 shows as 500.50 plus currency
        /// sign.
        /// </summary>
        [AuditableProperty(FieldFormatString = "C2", ParseAsType = typeof(Decimal))]
        public string Threshold { get => _threshold; set { _threshold = value; } }
    }
}
