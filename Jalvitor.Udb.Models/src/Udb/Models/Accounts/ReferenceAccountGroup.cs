using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.AccountAggregation.PFM;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// A group of accounts as the plan's net worth reads them (checking, savings, certificates,
    /// loans, credit lines, investments): each account's current balance and its reference account.
    /// </summary>
    public sealed class ReferenceAccountGroup
    {
        public List<ReferenceBalanceAccount> Accounts { get; set; } = new List<ReferenceBalanceAccount>();

        public static ReferenceAccountGroup From(IEnumerable<VerticalAccount> accounts) => new ReferenceAccountGroup
        {
            Accounts = (accounts ?? Enumerable.Empty<VerticalAccount>()).Select(account =>
            {
                var balanceAccount = ReferenceBalanceAccount.Of(account);
                balanceAccount.CurrentBalance = account.AccountBalance ?? account.AvailableBalance;
                balanceAccount.ReferenceAccount = new UdbReferenceAccount { AccountId = account.Id, AccountNumber = account.AccountNumber, AccountType = account.ProductType };
                return balanceAccount;
            }).ToList()
        };
    }

    /// <summary>An account of a group: its current balance (none when not known) and its reference account.</summary>
    public sealed partial class ReferenceBalanceAccount
    {
        public decimal? CurrentBalance { get; set; }

        public UdbReferenceAccount ReferenceAccount { get; set; }

        public UdbReferenceAccount CreateUdbReferenceAccount() => ReferenceAccount;
    }
}
