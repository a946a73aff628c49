using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Models.Borrow
{
    /// <summary>
    /// Borrow account.
    /// </summary>
    public sealed class BorrowAccountData
    {
        #region Properties
        /// <summary>
        /// Pairs a loan account with its detail record.
        /// </summary>
        public BorrowAccount Account { private get; set; }
        public UdbAccountDetails AccountDetails { private get; set; }

        public string AccountNumber => Account?.AccountNumber;
        public string TransferAccountId => Account?.AccountNumber;
        public string ProductName => Account?.Name;
        public decimal Balance => Account?.Balance ?? 0m;
        public LoanAmount Late { get; set; } = new LoanAmount();
        public LoanAmount Due { get; set; } = new LoanAmount();
        public LoanAmount MinimumPayment { get; set; } = new LoanAmount();
        public bool OnHold { get; set; }
        public bool SetAsMinimumOnly { get; set; }
        #endregion
    }
}
