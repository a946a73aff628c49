/*
 * Request for a transaction between a self-directed trading account as source and a bank account
 * as destination. It adds funding, payoff, principal, escrow and tax-withholding fields to the
 * base transfer request's fields.
 */
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers.Enums;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class SelfDirectTradingTransactionRequest : TransferRequestBase<SelfDirectedTradingAccount, BankAccount>
    {
        #region Public Property

        public bool IsFunding { get; set; }
        public ContributionYearType ContributionYear { get; set; }
        public System.Guid? TransactionId { get; set; }
        public TransactionType TransactionType { get; set; }
        public DepositType DepositType { get; set; }
        public bool IsPayoff { get; set; }
        public decimal AdditionalPrincipal { get; set; }
        public decimal? Escrow { get; set; }
        /// <summary>
        /// Withholding amounts and percents are whole numbers, so fractional values can't be
        /// carried.
        /// </summary>
        public int FederalWithholdingAmount { get; set; }
        public int FederalWithholdingPercent { get; set; }
        public int StateWithholdingAmount { get; set; }
        public int StateWithholdingPercent { get; set; }

        #endregion
    }
}
