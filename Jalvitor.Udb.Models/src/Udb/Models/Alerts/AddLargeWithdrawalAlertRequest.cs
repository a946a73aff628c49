/*
 * Create request for a large-withdrawal alert that carries CreateRule fields and a Threshold
 * string stored as given.
 */
using Jalvitor.Udb.Models.Attributes;
using System;

namespace Jalvitor.Udb.Models.Alerts
{
    [AuditableProperties("AccountNumber", "SendConfirmationEmail", "SendConfirmationText", "PushNotification")]
    public sealed class AddLargeWithdrawalAlertRequest : CreateRule
    {
        private string _threshold;
        /// <summary>
        /// C2 formatting in the audit gives two decimals and a currency sign, e.g. 80 as 80.00.
        /// </summary>
        [AuditableProperty(FieldFormatString = "C2", ParseAsType = typeof(Decimal))]
        public string Threshold { get => _threshold; set { _threshold = value; } }
    }
}
