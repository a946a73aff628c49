/*
 * One loan's name, amounts and status. The installment and mortgage groupings sum its outstanding
 * balance, and LenderName and CurrentBalance give the same data under other names.
 */
namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbLoan
    {
        public string AccountName { get; set; }
        public decimal Paid { get; set; }
        public decimal Total { get; set; }
        public decimal OutstandingBalance { get; set; }
        /// <summary>
        /// The constructor does not set this, so it stays 0 unless assigned.
        /// </summary>
        public int Percentage { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// The lender's name is the account's name; the current balance its outstanding balance.
        /// </summary>
        public string LenderName => AccountName;
        /// <summary>
        /// Never null here, though typed nullable; it always equals OutstandingBalance.
        /// </summary>
        public decimal? CurrentBalance => OutstandingBalance;
        public string AccountNumber { get; set; }

        public UdbLoan(string name, decimal total, decimal paid, decimal outstandingBalance, string status)
        {
            AccountName = name;
            Paid = paid;
            Total = total;
            OutstandingBalance = outstandingBalance;
            Status = status;
        }
    }
}
