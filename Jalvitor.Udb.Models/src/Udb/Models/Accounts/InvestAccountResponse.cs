/*
 * Gathers investment accounts by kind, together with day-change totals and the WithoutFund funding
 * list, into one response. Most collections start as empty lists and every decimal starts at zero,
 * so an unfilled response enumerates cleanly, though any setter can still store null. The
 * JsonIgnore properties are computed views over the stored lists. Serialized output therefore
 * carries only the stored data, and each view reflects whatever list is assigned at the moment it
 * is read.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    using Jalvitor.Udb.Models.IXDEZO;
    using Jalvitor.Udb.Models.Funding;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class InvestAccountResponse
    {
        public IEnumerable<SelfDirectedTradingAccount> TradingAccounts { get; set; } = new List<SelfDirectedTradingAccount>();
        public IEnumerable<ManagedPortfolioAccount> ManagedPortfolioAccounts { get; set; } = new List<ManagedPortfolioAccount>();
        public IEnumerable<SelfDirectedTradingAccount> ExternalAccounts { get; set; } = new List<SelfDirectedTradingAccount>();
        public IEnumerable<IXDEZO.Account> IxdezoAccounts { get; set; } = new List<IXDEZO.Account>();
        public IEnumerable<Ria> Rias { get; set; } = new List<Ria>();
        public decimal TotalPortfolioBalance { get; set; } = decimal.Zero;
        public decimal SDTDayChange { get; set; } = decimal.Zero;
        public decimal SDTDayChangePercentage { get; set; } = decimal.Zero;
        public decimal MPDayChange { get; set; } = decimal.Zero;
        public decimal MPDayChangePercentage { get; set; } = decimal.Zero;
        public decimal IXDEZODayChange { get; set; } = decimal.Zero;
        public decimal IXDEZODayChangePercentage { get; set; } = decimal.Zero;
        public IEnumerable<AccountFunding> WithoutFund { get; set; } = new List<AccountFunding>();
        public IEnumerable<ManagedPortfolioAccount> ClosedManagedPortfolioAccounts { get; set; } = new List<ManagedPortfolioAccount>();
        public IEnumerable<SelfDirectedTradingAccount> ClosedTradingAccounts { get; set; } = new List<SelfDirectedTradingAccount>();

        // Every closed portfolio and trading account the response holds, in the account shape the
        // closed-accounts list shows.
        [Newtonsoft.Json.JsonIgnore]
        public List<InvestBaseAccount> AccountsAll => new IEnumerable<VerticalAccount>[] { ClosedManagedPortfolioAccounts, ClosedTradingAccounts }
            .Where(group => group != null).SelectMany(group => group).Select(account => new InvestBaseAccount(account)).ToList();
        /// <summary>
        /// Unlike the other collections, BorrowAccounts and Invest360Accounts have no initializer,
        /// so they are null until assigned.
        /// </summary>
        public IEnumerable<BorrowAccount> BorrowAccounts { get; set; }

        /// <summary>
        /// SelfDirectedTradingAccounts and IXDEZOAccounts return the same instances as
        /// TradingAccounts and IxdezoAccounts, not copies.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public IEnumerable<SelfDirectedTradingAccount> SelfDirectedTradingAccounts => TradingAccounts;
        [Newtonsoft.Json.JsonIgnore]
        public IEnumerable<IXDEZO.Account> IXDEZOAccounts => IxdezoAccounts;
        /// <summary>
        /// SelfDirected copies TradingAccounts into a new list on every read, so changes to that
        /// list do not reach TradingAccounts; the List constructor throws if TradingAccounts was
        /// set to null.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<SelfDirectedTradingAccount> SelfDirected => new List<SelfDirectedTradingAccount>(TradingAccounts);
        public IEnumerable<SelfDirectedTradingAccount> Invest360Accounts { get; set; }
    
        /// <summary>The managed portfolios and the self-directed trading accounts, as portfolio accounts.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public IEnumerable<IPortfolioAccount> InvestPortfolioAccounts => ManagedPortfolioAccounts;
        /// <summary>
        /// Returns TradingAccounts itself, exposed as portfolio accounts through IEnumerable
        /// covariance.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public IEnumerable<IPortfolioAccount> InvestSelfDirectedAccounts => TradingAccounts;
    }
}
