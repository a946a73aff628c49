using System.Linq;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbExploreCreditSummaryResponse
    {
        public UdbRevolvingAccounts RevolvingAccounts { get; set; }
        public UdbMortgageLoans MortgageLoans { get; set; }
        public UdbInstallmentLoans InstallmentLoans { get; set; }
        public UdbDebCollections DebCollections { get; set; }

        /// <summary>
        /// The profile's totals (balances, limits, payments, account counts) that the credit
        /// summary tile shows, and the installment loans listed, as the installment loan tile reads them.
        /// </summary>
        public UdbCreditSummary CreditSummary { get; set; }
        public System.Collections.Generic.List<UdbLoan> Installements => InstallmentLoans?.UdbLoanList;

        /// <summary>
        /// The profile's loans, each with its kind, as the mortgage tile lists them.
        /// </summary>
        public System.Collections.Generic.List<UdbCreditLoan> Loans { get; set; }
        
        /// <summary>
        /// Each section is stored as given, with no null check, so any of the four may be null.
        /// </summary>
        public UdbExploreCreditSummaryResponse(UdbRevolvingAccounts revolvingAccounts, UdbMortgageLoans mortgageLoans, UdbInstallmentLoans installmentLoans, UdbDebCollections debCollection)
        {
            RevolvingAccounts = revolvingAccounts;
            MortgageLoans = mortgageLoans;
            InstallmentLoans = installmentLoans;
            DebCollections = debCollection;
        }

        /// <summary>
        /// Leaves every section null.
        /// </summary>
        public UdbExploreCreditSummaryResponse()
        {
        }

        /// <summary>
        /// The revolving accounts tile's reads: the credit application's status and the summary shown for it
        /// (this answer), the address of the revolving lines' report, the revolving accounts and how many of
        /// them are open and closed.
        /// </summary>
        public string ApplicationStatus { get; set; }
        public UdbExploreCreditSummaryResponse Summary => this;
        public string CreditLineRevolversUrl { get; set; }
        public System.Collections.Generic.List<UdbRevolvingAccount> Revolvers => RevolvingAccounts?.UdbRevolvingAccountList;
        public int OpenCreditLineRevolversCount => Revolvers?.Count(account => !account.PaidClosed && !string.Equals(account.Status, "closed", System.StringComparison.OrdinalIgnoreCase)) ?? 0;
        public int ClosedCreditLineRevolversCount => Revolvers?.Count(account => !account.PaidClosed && string.Equals(account.Status, "closed", System.StringComparison.OrdinalIgnoreCase)) ?? 0;
    }
}
