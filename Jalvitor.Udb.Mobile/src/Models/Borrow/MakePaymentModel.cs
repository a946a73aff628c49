using System;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transfers.Enums;
using AmountType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AmountType;

namespace Jalvitor.Udb.Mobile.Models.Borrow
{
    /// <summary>
    /// Make payment model.
    /// </summary>
    public sealed class MakePaymentModel
    {
        #region Properties
        public BankAccount PayFromAccount { private get; set; }
        public UdbAccountDetails FromAccountDetails { private get; set; }

        public BorrowAccount PayToAccount { private get; set; }

        /// <summary>
        /// Payment date time.
        /// </summary>
        public DateTime PaymentDateTime { private get; set; }

        /// <summary>
        /// Sets how often the payment repeats.
        /// </summary>
        public LoanPaymentFrequency PaymentFrequency { private get; set; }

        /// <summary>
        /// When true, repetition runs until cancelled rather than ending.
        /// </summary>
        public bool RepeatUntilCancel { private get; set; }

        /// <summary>
        /// When editing, save the original transfer number to modify.
        /// </summary>
        public int TransferNumber { private get; set; }

        /// <summary>
        /// Tells which kind of amount Amount holds.
        /// </summary>
        public AmountType AmountType { private get; set; }

        public decimal Amount { private get; set; }

        /// <summary>
        /// Extra amount applied to principal on top of Amount.
        /// </summary>
        public decimal AdditionalPrincipal { private get; set; }

        /// <summary>
        /// Total kept as text for display, separate from the decimal amounts.
        /// </summary>
        public string TotalPaymentAmount { private get; set; }

        // The payment as the detail screen submits it: the accounts' keys and kinds, the dates,
        // the amount, whether it is a one-time (Normal) or scheduled payment, and the answer.
        public string TransferKeySource { get; set; }
        public string TransferKeyDestination { get; set; }
        public string SelectedAccountTypeSource { get; set; }
        public string SelectedAccountTypeDestination { get; set; }
        public DateTime TransferDate { get; set; }
        public DateTime TransferDateEnd { get; set; }
        public decimal TransferAmount { get; set; }
        public string TypeTransfer { get; set; }
        public string TransferId { get; set; }
        public TransferResponse TransferResponse { get; set; }

        /// <summary>
        /// The payoff screen's labels, and the days left to the payoff as text.
        /// </summary>
        public RemainingLitterals RemainingLitterals { get; set; } = new RemainingLitterals();
        public string DaysToPayoff { get; set; }
        #endregion
    }

    /// <summary>
    /// The labels of the remaining-loan (payoff) screen: the amount and date rows and the accounts.
    /// </summary>
    public sealed class RemainingLitterals
    {
        public string LabelAmount { get; set; }
        public string Amount { get; set; }
        public string LabelDateTransfer { get; set; }
        public string DateTransferLabel { get; set; }
        public string LabelToAccount { get; set; }
        public string ToAccountLabel { get; set; }
        public string ToAccountHelperLabel { get; set; }
        public string FromAccountLabel { get; set; }
        public string FromAccountType { get; set; }
    }
}
