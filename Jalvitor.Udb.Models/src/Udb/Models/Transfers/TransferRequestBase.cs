/*
 * Generic base for transfer requests between two account types constrained to VerticalAccount. It
 * holds amount, schedule and series fields and derives read-only flags from them. The flags test
 * whether either end is a BankAccount, whether processing happens today, and how the scheduled and
 * pending transfer counts compare. The nickname getter reads the destination's nickname.
 */
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enums;
using System;

namespace Jalvitor.Udb.Models.Transfers
{
    public abstract class TransferRequestBase<AccountFromType, AccountToType>
        where AccountFromType : VerticalAccount
        where AccountToType : VerticalAccount
    {
        #region Public Property

        public AccountFromType AccountFrom { get; set; }
        public AccountToType AccountTo { get; set; }
        public decimal Amount { get; set; }
        public DateTime ProcessingDate { get; set; }
        public TransferFrequency TransferFrequency { get; set; }
        public bool ValidateDuplicate { get; set; }
        public bool AcceptWarning { get; set; }
        public int NumberOfTransfers { get; set; }
        public int PendingNumberOfTransfers { get; set; }
        public SendUntil SendUntil { get; set; }
        public DateTime? StartSendingDate { get; set; }
        public DateTime? LastTransferDate { get; set; }
        public Guid? TransferSeriesId { get; set; }
        public DateTime? NextTransferDate { get; set; }

        #endregion

        #region Read only property

        /// <summary>
        /// Indicates that the transfer is sent from an external account
        /// </summary>
        public bool IsFromExternal { get { return AccountFrom is BankAccount; } }

        /// <summary>
        /// Indicates that the transfer is sent to an external account
        /// </summary>
        public bool IsToExternal { get { return AccountTo is BankAccount; } }

        public bool IsExternal { get { return AccountTo is BankAccount || AccountFrom is BankAccount; } }

        /// <summary>
        /// Compares the full DateTime with local midnight, so a ProcessingDate of today at 10:30
        /// gives false; only a date with no time part matches.
        /// </summary>
        public bool IsSameDay { get { return ProcessingDate == DateTime.Today; } }

        public bool IsOneTimeSameDay { get { return IsSameDay && TransferFrequency == TransferFrequency.OneTime; } }

        public bool IsPendingOneTransferOnly
        {
            get
            {
                // When both counts are zero the request counts as one pending transfer. Otherwise
                // NumberOfTransfers must equal PendingNumberOfTransfers or one less: 3 and 4 gives
                // true, 2 and 4 gives false.
                if (NumberOfTransfers == 0 && PendingNumberOfTransfers == 0)
                    return true;
                else
                    return NumberOfTransfers == PendingNumberOfTransfers - 1 || NumberOfTransfers == PendingNumberOfTransfers;

            }
        }

        public string AccountToNickName
        {
            get
            {
                // AccountTo must be set, because a null one fails the is test and throws at the
                // final return.
                if (AccountTo is BankAccount)
                {
                    var existingBankAccount = AccountTo as BankAccount;
                    return existingBankAccount.Nickname;
                }

                return AccountTo.Nickname;
            }
        }
        #endregion
    }
}
