/*
 * Collects the account groups returned for one request (bank, borrow, invest, closed, other,
 * credit and external) along with any processing errors. Read-only members expose the same data
 * under other names or wrapped in AccountGroup objects, and JsonIgnore keeps Newtonsoft.Json from
 * writing them out.
 */
using Jalvitor.Udb.Models.Accounts.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed partial class AllAccountResponse 
    {
        public BankAccountsResponse BankAccounts { get; set; }
        public BorrowAccountResponse BorrowAccounts { get; set; }
        public InvestAccountResponse InvestAccounts { get; set; }
        public IEnumerable<Account> ClosedAccounts { get; set; }

        public IEnumerable<BankAccount> OtherAccounts { get; set; }

        public IEnumerable<BorrowAccount> IxdezoAccounts { get; set; }
        public IEnumerable<BorrowAccount> CreditAccounts { get; set; }
        public IEnumerable<Account> ExternalOtherAccounts { get; set; }

        public List<AccountErrorResponse> ProcessingErrors { get; set; }
        /// <summary>
        /// The groups under the names the plan handler reads them by.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public BankAccountsResponse BankAccountsResponse => BankAccounts;
        [Newtonsoft.Json.JsonIgnore]
        public BorrowAccountResponse BorrowAccountResponse => BorrowAccounts;
        [Newtonsoft.Json.JsonIgnore]
        public InvestAccountResponse InvestAccountResponse => InvestAccounts;
        /// <summary>
        /// The groups the background refresh reads: whether any account came, the trading accounts, and
        /// the cards whose balances it looks up.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool HasData => (BankAccounts?.HasData ?? false) || (BorrowAccounts?.HasData ?? false) || SelfDirectedTradingAccounts.HasData || PrimaryCheckAccounts.HasData;
        [Newtonsoft.Json.JsonIgnore]
        public AccountGroup<SelfDirectedTradingAccount> SelfDirectedTradingAccounts => new AccountGroup<SelfDirectedTradingAccount> { Data = InvestAccounts?.TradingAccounts?.ToList() };
        [Newtonsoft.Json.JsonIgnore]
        public AccountGroup<BorrowAccount> PrimaryCheckAccounts => new AccountGroup<BorrowAccount> { Data = CreditAccounts?.ToList() };
    }
}
