using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The customer's investment assets as the home tile counts them: the managed portfolios and the
    /// self-directed trading accounts, each group with its statements' balances applied.
    /// </summary>
    public sealed class AllAssetResponse
    {
        public AccountGroup<ManagedPortfolioAccount> ManagedPortfolioAccounts { get; set; } = new AccountGroup<ManagedPortfolioAccount>();
        public AccountGroup<SelfDirectedTradingAccount> SelfDirectedTradingAccounts { get; set; } = new AccountGroup<SelfDirectedTradingAccount>();
    }

    /// <summary>A group of accounts of one kind: its list, and whether it holds any.</summary>
    public sealed class AccountGroup<T>
    {
        public List<T> Data { get; set; } = new List<T>();
        public bool HasData => Data != null && Data.Any();
        public IEnumerable<T> GetData() => Data;
    }
}
