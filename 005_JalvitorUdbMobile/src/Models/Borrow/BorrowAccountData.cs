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
        #endregion
    }
}
