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

        #endregion
    }
}
