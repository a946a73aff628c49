/*
 * Models a payment into a borrow account, adding extra principal, a one-time flag and flat account
 * fields on top of the generic TransferRequest. The numeric FromAccount and ToAccount views read
 * and write the inherited AccountFrom and AccountTo objects.
 */
using System;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// Borrow-account transfer that also carries additional principal.
    /// </summary>
    public sealed class TransferRequestBorrow : TransferRequest<BorrowAccount>
    {
        #region Public Property

        public decimal AdditionalPrincipal { get; set; }

        // The loan payment as BorrowPaymentDetailViewModel fills it: the date is the processing
        // date, the two numbers are the accounts' numbers.
        public DateTime TransferDate { get => ProcessingDate; set => ProcessingDate = value; }
        public DateTime EndDate { get; set; }
        public bool IsOneTimeTransfer { get; set; }
        /// <summary>
        /// The getter gives 0 when AccountFrom is null or its number is not a whole number (e.g.
        /// "12AB" gives 0). The setter swaps in a new BankAccount holding only the number, dropping
        /// any other details.
        /// </summary>
        public long FromAccount { get => long.TryParse(AccountFrom?.AccountNumber, out var number) ? number : 0; set => AccountFrom = new BankAccount { AccountNumber = value.ToString(), AccountTypeInternal = new AccountTypeForInternals() }; }
        /// <summary>
        /// Works like FromAccount, but the setter builds a BorrowAccount for AccountTo.
        /// </summary>
        public long ToAccount { get => long.TryParse(AccountTo?.AccountNumber, out var number) ? number : 0; set => AccountTo = new BorrowAccount { AccountNumber = value.ToString(), AccountTypeInternal = new AccountTypeForInternals() }; }
        public string FromAccountType { get; set; }
        public string ToAccountType { get; set; }
        public string FromAccountMask { get; set; }
        public string ToAccountMask { get; set; }
        public string AccountBfsProductType { get; set; }
        public string ZContactId { get; set; }
        public long TransferId { get; set; }
        public int TransferStepId { get; set; }
        public bool IsPayPal { get; set; }

        #endregion
    }
}
