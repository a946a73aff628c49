/*
 * Describes one scheduled transfer: its id, type, activity code, description, amount, next date
 * and frequency, and the account's type, number, routing number, bank and owner. It has every
 * property of RIAScheduledTransfer and adds the id, TransferTo and TransferFrom labels and an
 * IsExternal flag.
 */
using System;

namespace Jalvitor.Udb.Models.IXDEZO
{
    using Jalvitor.Udb.Models.Enums;
    using Jalvitor.Udb.Models.IXDEZO.Enums;

    /// <summary>
    /// Object that represents investor ScheduledTransfer.
    /// </summary>
    public sealed class ScheduledTransfers
    {
        public string ScheduledTransferId { get; set; }

        public RIAScheduledTransactionType Type { get; set; }

        public int ActivityCode { get; set; }

        public string Description { get; set; }

        public decimal Amount { get; set; }

        public DateTime NextDate { get; set; }

        /// <summary>
        /// Unlike RIAScheduledTransfer.Frequency, this is an IXDEZOScheduledTransferFrequency, so
        /// copying between the two types needs an explicit value mapping.
        /// </summary>
        public IXDEZOScheduledTransferFrequency Frequency { get; set; }

        public RIAAccountType AccountType { get; set; }

        public string AccountNumber { get; set; }

        public string AccountRoutingNumber { get; set; }

        public string AccountBankName { get; set; }

        public string AccountOwner { get; set; }

        public string TransferTo { get; set; }

        public string TransferFrom { get; set; }

        public bool IsExternal { get; set; }        
    }
}
