/*
 * Installment loans with their total outstanding balance, summed once by the list constructor. The
 * parameterless constructor leaves the list null and the total 0.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbInstallmentLoans
    {
        public decimal TotalOutstandingBalance { get; set; }
        public List<UdbLoan> UdbLoanList { get; set; }

        public UdbInstallmentLoans(List<UdbLoan> accounts)
        {
            // An empty list gives 0; a null list throws.
            TotalOutstandingBalance = accounts.Sum(account => account.OutstandingBalance);
            UdbLoanList = accounts;
        }
        public UdbInstallmentLoans()
        { }
    }
}
