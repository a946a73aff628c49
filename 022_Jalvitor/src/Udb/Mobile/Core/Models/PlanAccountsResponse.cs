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
    }
}
