/*
 * Builds a loan's display figures from a borrow account and its optional details, all computed
 * once in the constructor and read-only afterwards. When the account has no details, a new empty
 * details object is read instead, so the detail figures come out null and the balances use the
 * account's own values.
 */
using System;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// A loan's figures as its details screen names them, read from the loan's details.
    /// </summary>
    public sealed class BorrowAccountSummary
    {
        public BorrowAccountSummary(BorrowAccount account)
        {
            var details = account.BorrowAccountDetails ?? new BorrowAccountDetails();
            // For example, with no details figure and a balance to display of 1,200, the
            // outstanding balance is 1,200, and with no available balance the available balance is
            // 1,200 too.
            OutstandingBalance = details.OutstandingBalance ?? account.BalanceToDisplay;
            AvailableBalance = account.AvailableBalance ?? OutstandingBalance;
            AvailableCredit = details.CreditLineAvailable;
            TotalCreditLine = details.CreditLineAmount;
            InterestPaidYTD = details.InterestEarnedYtd;
            PreviousYearInterestPaid = details.PreviousYearInterest;
            MaturityDate = details.MaturityDate;
            CurrentInterestRate = details.InterestRate;
            PurchaseAPR = details.PurchaseAPR?.ToString();
        }

        public decimal OutstandingBalance { get; }
        public decimal AvailableBalance { get; }
        public decimal? AvailableCredit { get; }
        public decimal? TotalCreditLine { get; }
        public decimal? InterestPaidYTD { get; }
        public decimal? PreviousYearInterestPaid { get; }
        public DateTime? MaturityDate { get; }
        public decimal? CurrentInterestRate { get; }
        public string PurchaseAPR { get; }
    }
}
