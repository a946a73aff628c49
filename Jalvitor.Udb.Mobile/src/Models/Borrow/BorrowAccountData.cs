using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Models.Borrow
{
    /// <summary>
    /// Borrow account.
    /// </summary>
    public sealed class BorrowAccountData
    {
        public BorrowAccountData() { }

        /// <summary>An account a sheet lists (a loan, or an account that pays one).</summary>
        public BorrowAccountData(VerticalAccount account)
        {
            Source = account;
            Account = account as BorrowAccount;
        }

        #region Properties
        /// <summary>
        /// Pairs a loan account with its detail record.
        /// </summary>
        public BorrowAccount Account { private get; set; }
        public UdbAccountDetails AccountDetails { private get; set; }
        private VerticalAccount Source { get; }

        public string AccountNumber => Account?.AccountNumber ?? Source?.AccountNumber;
        public string TransferAccountId => Account?.AccountNumber;
        public string ProductName => Account?.Name;
        public decimal Balance => Account?.Balance ?? Account?.BalanceToDisplay ?? 0m;
        /// <summary>The loan's amounts as its details give them: past due, due, and the minimum (the amount due).</summary>
        public LoanAmount Late { get; set; } = new LoanAmount();
        public LoanAmount Due { get; set; } = new LoanAmount();
        public LoanAmount MinimumPayment { get; set; } = new LoanAmount();
        public bool OnHold { get; set; }
        public bool SetAsMinimumOnly { get; set; }

        public int? Id => (Account ?? Source)?.Id;
        public string NickName => (Account ?? Source)?.Nickname ?? ProductName;
        public string AccountName => (Account ?? Source)?.AccountName;
        public bool? IsJointOwner => (Source as BankAccount)?.IsJointOwner;
        public string AccountCategory => (Account ?? Source)?.AccountType;
        public decimal CurrentPrincipalBalance => Balance;
        public decimal CurrentFees => (Account?.BorrowAccountDetails?.LateChargeDue ?? 0m) + (Account?.BorrowAccountDetails?.BilledOtherCharges ?? 0m);
        public decimal CurrentInterestBalance => Account?.BorrowAccountDetails?.BilledInterest ?? 0m;
        public decimal CurrentEscrowBalance => Account?.BorrowAccountDetails?.BilledEscrow ?? 0m;
        #endregion

        /// <summary>
        /// The amount a kind of payment comes to: the minimum and the regular payment are the amount due,
        /// the maximum pays the loan off (principal, fees and interest, less the escrow).
        /// </summary>
        public decimal AmountOf(AmountType amountType) => amountType switch
        {
            AmountType.Minimum or AmountType.MinimumAmount => MinimumPayment.Amount,
            AmountType.Regular => Due.Amount,
            AmountType.Maximum or AmountType.FullBalance => CurrentPrincipalBalance + CurrentFees + CurrentInterestBalance - CurrentEscrowBalance,
            _ => 0m
        };
    }
}
