namespace Jalvitor.Udb.Mobile.Core.Models
{
    using System.Collections.Generic;
    using Jalvitor.Udb.Models.Accounts;

    /// <summary>
    /// Spending screen results; any part may be null if not loaded.
    /// </summary>
    public sealed class SpendingAccountsResponse
    {
        public BankAccountsResponse CheckingAndSavingsResponse { get; set; }

        public IEnumerable<BorrowAccount> CreditCardAccountsResponse { get; set; }

        public InvestAccountResponse InvestAccountResponse { get; set; }
    }
}
