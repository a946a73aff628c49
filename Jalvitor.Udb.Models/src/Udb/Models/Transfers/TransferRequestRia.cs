using System;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.IXDEZO.Enums;

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// Transfer into an IXDEZO Account, with separate Liberty frequency, type and account type.
    /// </summary>
    public sealed class TransferRequestRia : TransferRequest<Account>
    {
        #region Public Property

        public TransactionFrequency LibertyFrequency { get; set; }
        /// <summary>
        /// Not nullable, so an unset tax year reads as zero.
        /// </summary>
        public int TaxYear { get; set; }
        public DateTime ExecutionDate { get; set; }
        public TransactionType LibertyTransactionType { get; set; }
        public AccountType LibertyAccountType { get; set; }
        #endregion
    }
}
