/*
 * Requests a managed portfolio to bank transfer with transaction and deposit types; contribution
 * year may be null.
 */
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers.Enums;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class MpToBankTransferRequest : TransferRequestBase<ManagedPortfolioAccount, BankAccount>
    {
        public TransactionType TransactionType { get; set; }
        public DepositType DepositType { get; set; }
        public int? ContributionYear { get; set; }

    }
}
