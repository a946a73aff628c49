using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// Constructs all account categories for a given brand.
    /// </summary>
    public sealed class BankAccountsResponse
    {
        /// <summary>
        /// Internal, External and Closed are separate lists; an account appears in exactly one of
        /// them.
        /// </summary>
        public IEnumerable<BankAccount> Internal { get; set; }

        /// <summary>The deposit groups the plan's net worth reads (checking, the primary checking, savings, open certificates).</summary>
        public ReferenceAccountGroup CheckingAccounts { get; set; }
        public ReferenceAccountGroup PrimaryCheckingAccounts { get; set; }
        public ReferenceAccountGroup SavingsAccounts { get; set; }
        public ReferenceAccountGroup OpenCertificateSavingsAccounts { get; set; }

        public IEnumerable<BankAccount> External { get; set; }

        public IEnumerable<BankAccount> Closed { get; set; }

        /// <summary>
        /// Decimal sum of AvailableBalance, not of the string CurrentBalance.
        /// </summary>
        public decimal TotalAvailableBalance { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public IEnumerable<BankAccount> BankAccounts => Internal;

        /// <summary>The customer's own accounts, as a list.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<BankAccount> Accounts => Internal?.ToList();

        /// <summary>The customer's asset accounts (their own), as the direct deposit review reads them.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public BankAccountsResponse Assets => this;

        // Every account the response holds, whatever its group.
        [Newtonsoft.Json.JsonIgnore]
        /// <summary>Every account with its balance, as the rename screen looks one up.</summary>
        public List<BankAccount> AccountBalances => AccountsAll;

        /// <summary>The answer as the move-money helper reads it: whether the accounts came, and the internal ones.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsSuccess => Internal != null;
        [Newtonsoft.Json.JsonIgnore]
        public List<BankAccount> Data => Internal?.ToList();
        /// <summary>Whether the customer's own accounts came, and the accounts (the background refresh reads them so).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool HasData => Internal != null && Internal.Any();
        public IEnumerable<BankAccount> GetData() => Internal;
        /// <summary>The account of the id among all the response holds.</summary>
        public BankAccount GetBankAccount(string id) => AccountsAll.FirstOrDefault(account => account.Id.ToString() == id);

        /// <summary>A copy of the answer holding the same groups.</summary>
        public BankAccountsResponse ShallowCopy() => (BankAccountsResponse)MemberwiseClone();

        /// <summary>The signed-in user as the bank tile reads it (its first account, the bank's routing number).</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public BankAccountsUser RetUser => new BankAccountsUser { AccountNumber = Internal?.FirstOrDefault()?.AccountNumber, FiId = Internal?.FirstOrDefault()?.RoutingNumber };
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public BankAccountsUser Axosnetuser => RetUser;

        public List<BankAccount> AccountsAll => new[] { Internal, External, Closed }.Where(group => group != null).SelectMany(group => group).ToList();
    }
}
