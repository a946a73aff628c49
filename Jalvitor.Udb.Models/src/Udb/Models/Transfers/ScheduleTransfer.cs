/*
 * Holds a scheduled transfer between two bank accounts: amount, timing, frequency, end rule and
 * flags for duplicate checks and accepting warnings, with no logic of its own.
 */
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enums;
using System;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class ScheduleTransfer
    {
        #region Public Property

        public decimal Amount { get; set; }
        public BankAccount AccountFrom { get; set; }
        public BankAccount AccountTo { get; set; }
        public DateTime ProcessingDate { get; set; }
        public TransferFrequency TransferFrequency { get; set; }
        public bool ValidateDuplicate { get; set; }
        public bool AcceptWarning { get; set; }
        public int NumberOfTransfers { get; set; }
        public SendUntil SendUntil { get; set; }
        /// <summary>
        /// Nullable, so an unset start date stays null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? StartSendingDate { get; set; }
        #endregion
    }
}
