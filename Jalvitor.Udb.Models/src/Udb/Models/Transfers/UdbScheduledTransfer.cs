/*
 * Serves as the base for scheduled transfers of each kind. Each derived type picks its frequency
 * enum and overrides IsOneTime to compare Frequency with that enum's one-time member.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    using System;
    using Jalvitor.Udb.Models.Transfers.Enums;

    /// <summary>
    /// The Enum constraint lets TFrequency be only an enum type.
    /// </summary>
    public abstract class UdbScheduledTransfer<TFrequency> : IHasAmount where TFrequency : Enum
    {
        public abstract bool IsOneTime { get; }

        public DateTime Date { get; set; }

        public string Description { get; set; }

        public decimal Amount { get; set; }

        public UdbScheduledTransferType TransferType { get; set; }

        public TFrequency Frequency { get; set; }

        public ScheduledTransferDirection Direction { get; set; }

        public string FromAccountNumber { get; set; }

        public string ToAccountNumber { get; set; }
    }
}
