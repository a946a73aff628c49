/*
 * Holds a request for a scheduled transfer into an account: account number and id, transaction id,
 * amount, transaction and deposit type, an optional contribution year, and the schedule's start,
 * count, end date, frequency and stop rule. Properties only store into backing fields, with
 * nothing checked or derived.
 */
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Transfers.Enums;
using System;
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class ScheduledTransferRequest
    {
        private string _AccountNumber;
        public string AccountNumber { get => _AccountNumber; set => _AccountNumber = value; }

        private Guid _TransactionId;
        public Guid TransactionId { get => _TransactionId; set => _TransactionId = value; }

        private decimal _Amount;
        public decimal Amount { get => _Amount; set => _Amount = value; }

        private TransactionType _TransactionType;
        public TransactionType TransactionType { get => _TransactionType; set => _TransactionType = value; }

        private DepositType _DepositType;
        public DepositType DepositType { get => _DepositType; set => _DepositType = value; }

        private int? _ContributionYear;
        /// <summary>
        /// Nullable, so a request can leave the year out; a plain int would read 0 instead.
        /// </summary>
        public int? ContributionYear { get => _ContributionYear; set => _ContributionYear = value; }

        private int _AccountId;
        public int AccountId { get => _AccountId; set => _AccountId = value; }

        private DateTime _StartSendingDate;
        public DateTime StartSendingDate { set => _StartSendingDate = value; }

        private long? _NumberofTransfers;
        public long? NumberofTransfers { set => _NumberofTransfers = value; }

        private DateTime? _LastTransferDate;
        public DateTime? LastTransferDate { set => _LastTransferDate = value; }

        private ScheduleFrequency _Frequency;
        /// <summary>
        /// Uses ScheduleFrequency, a different type from the ScheduledTransferFrequency and
        /// TransferFrequency of the scheduled transfer models.
        /// </summary>
        public ScheduleFrequency Frequency { get => _Frequency; set => _Frequency = value; }

        private SendUntil _SendUntil;
        /// <summary>
        /// Named like its type SendUntil; C# tells the two apart by context.
        /// </summary>
        public SendUntil SendUntil { get => _SendUntil; set => _SendUntil = value; }

        private Guid? _TransferSeriesId;
        public Guid? TransferSeriesId { set => _TransferSeriesId = value; }
    }
}
