using System;

namespace Jalvitor.Udb.Models.IXDEZO
{
    using Jalvitor.Udb.Models.Enums;
    using Jalvitor.Udb.Models.Transfers.Enums;

    /// <summary>
    /// Object that represents RIA ScheduledTransfer.
    /// </summary>
    public sealed class RIAScheduledTransfer
    {
        public RIAScheduledTransactionType Type { get; set; }
        public int ActivityCode { get; set; } 
        public string Description { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// DateTime with no time zone stated; Kind depends on the incoming payload.
        /// </summary>
        public DateTime NextDate { get; set; }
        /// <summary>
        /// Uses ScheduleFrequency, whereas ScheduledTransfers uses IXDEZOScheduledTransferFrequency;
        /// values do not map directly between the two.
        /// </summary>
        public ScheduleFrequency Frequency { get; set; }
        public RIAAccountType AccountType { get; set; }
        public string AccountNumber { get; set; }
        public string AccountRoutingNumber { get; set; }
        public string AccountBankName { get; set; }
        public string AccountOwner { get; set; }      
    }
}
