/*
 * Mortgage loans with their total outstanding balance, summed once by the list constructor; a null
 * list there throws, and an empty one gives 0.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbMortgageLoans
    {
        public decimal TotalOutstandingBalance { get; set; }
        public List<UdbLoan> UdbLoanList { get; set; }

        public UdbMortgageLoans(List<UdbLoan> accounts)
        {
            TotalOutstandingBalance = accounts.Sum(account => account.OutstandingBalance);
            UdbLoanList = accounts;
        }
        public UdbMortgageLoans()
        {
        }
    }
}
