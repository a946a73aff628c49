/*
 * Gathers the planning screen's results: the raw answer of each account family, the plan reference
 * account groups, and a status with message and net worth data. PlanAccountsData keeps one list
 * per net worth group, each starting empty, and works out every count and total on each read
 * rather than storing it. Editing or replacing a list therefore changes its count and total the
 * next time they are read.
 */
namespace Jalvitor.Udb.Mobile.Core.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using Jalvitor.Udb.Models.Accounts;

    /// <summary>
    /// Planning screen results, adding borrow accounts to the spending set.
    /// </summary>
    public sealed class PlanAccountsResponse
    {
        public BankAccountsResponse CheckingAndSavingsResponse { get; set; }

        public BorrowAccountResponse BorrowAccountsResponse { get; set; }

        public IEnumerable<BorrowAccount> CreditCardAccountsResponse { get; set; }

        public InvestAccountResponse InvestAccountResponse { get; set; }
        /// <summary>
        /// The groups' accounts as plan reference accounts.
        /// </summary>
        public Jalvitor.Udb.Models.IXDEZO.Accounts BankAccounts { get; set; }
        public Jalvitor.Udb.Models.IXDEZO.Accounts BorrowAccounts { get; set; }
        public Jalvitor.Udb.Models.IXDEZO.Accounts SelfDirectedTradingAccounts { get; set; }
        public Jalvitor.Udb.Models.IXDEZO.Accounts ManagedPortfolioAccounts { get; set; }
        public Jalvitor.Udb.Models.IXDEZO.Accounts Invest360Accounts { get; set; }

        /// <summary>
        /// The answer's status and message, and the net worth tile's groups.
        /// </summary>
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.HttpStatus StatusCode { get; set; }
        public string Message { get; set; }
        public PlanAccountsData Data { get; set; }
    }

    /// <summary>
    /// The user's accounts by net worth group: each group's count, total and accounts.
    /// </summary>
    public sealed class PlanAccountsData
    {
        /// <summary>
        /// Each count is read from its list, so setting a list to null makes both its count and its
        /// total throw when read.
        /// </summary>
        public int CheckingCount => Checkings.Count;
        /// <summary>
        /// Each total adds BalanceToDisplay over its list; balances of 100.50 and 20 give 120.50,
        /// and an empty list gives 0.
        /// </summary>
        public decimal CheckingBalance => Checkings.Sum(account => account.BalanceToDisplay);
        public List<BankAccount> Checkings { get; set; } = new List<BankAccount>();
        public int SavingsCount => Savings.Count;
        public decimal SavingsBalance => Savings.Sum(account => account.BalanceToDisplay);
        public List<BankAccount> Savings { get; set; } = new List<BankAccount>();
        /// <summary>
        /// Investments and JalvitorInvestAccounts are separate lists of the same type, so an
        /// account put in both is counted in both totals.
        /// </summary>
        public int InvestmentCount => Investments.Count;
        public decimal InvestmentBalance => Investments.Sum(account => account.BalanceToDisplay);
        public List<SelfDirectedTradingAccount> Investments { get; set; } = new List<SelfDirectedTradingAccount>();
        public int CreditCardCount => CreditCards.Count;
        public decimal CreditCardBalance => CreditCards.Sum(account => account.BalanceToDisplay);
        public List<BorrowAccount> CreditCards { get; set; } = new List<BorrowAccount>();
        public int LoanCount => Loans.Count;
        public decimal LoanBalance => Loans.Sum(account => account.BalanceToDisplay);
        public List<BorrowAccount> Loans { get; set; } = new List<BorrowAccount>();
        public int ManagedCount => ManagedPortfolioAccounts.Count;
        /// <summary>
        /// This total is the sum of the ManagedPortfolioAccounts list.
        /// </summary>
        public decimal FilterAccountTotalBalance => ManagedPortfolioAccounts.Sum(account => account.BalanceToDisplay);
        public List<ManagedPortfolioAccount> ManagedPortfolioAccounts { get; set; } = new List<ManagedPortfolioAccount>();
        /// <summary>
        /// This count and the total below are taken from JalvitorInvestAccounts.
        /// </summary>
        public int JalvitorInvestCount => JalvitorInvestAccounts.Count;
        public decimal JalvitorInvestTotalBalance => JalvitorInvestAccounts.Sum(account => account.BalanceToDisplay);
        public List<SelfDirectedTradingAccount> JalvitorInvestAccounts { get; set; } = new List<SelfDirectedTradingAccount>();
    }
}
