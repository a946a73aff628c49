/*
 * Records an audit entry: the time, the client's IP address, browser and OS with versions, and a
 * transfer's amount, frequency, additional principal and send-until values as they were before a
 * change.
 */
using System;
using Jalvitor.Udb.Models.Enums;
namespace Jalvitor.Udb.Models.Transfers
{
    public class AuditVm
    {
        public DateTime Timestamp { get; private set; }
        public string IpAddress { get; set; }
        public string Browser { get; set; }
        public string BrowserVersion { get; set; }
        public string Os { get; set; }
        public string OsVersion { get; set; }
        public decimal OldAmount { get; set; }
        public TransferFrequency OldFrequency { get; set; }
        public decimal OldAdditionalPrincipal { get; set; }
        public SendUntil OldSendUntil { get; set; }
    }
}
