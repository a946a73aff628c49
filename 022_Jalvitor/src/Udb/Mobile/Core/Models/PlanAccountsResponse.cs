namespace Jalvitor.Udb.Mobile.Core.Models
{
    using System.Collections.Generic;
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
    }
}
