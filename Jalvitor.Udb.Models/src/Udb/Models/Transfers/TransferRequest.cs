/*
 * Fixes the transfer request's source type to a bank account and adds a concrete bank-to-bank
 * request.
 */
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Models.Transfers
{
    public abstract class TransferRequest<AccountToType> : TransferRequestBase<BankAccount, AccountToType>
        where AccountToType : VerticalAccount
    {

    }

    public sealed class TransferRequestBank : TransferRequest<BankAccount>
    {
        /// <summary>
        /// Kept apart from the base's ValidateDuplicate, so setting one leaves the other unchanged.
        /// </summary>
        public bool ValidateDuplicates { get; set; }
        public bool AcceptsWarning { get; set; }
    }
}
