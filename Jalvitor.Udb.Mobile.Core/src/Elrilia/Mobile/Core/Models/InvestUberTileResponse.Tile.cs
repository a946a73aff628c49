using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
    /// <summary>
    /// The invest tile's reads of its answer: the invest accounts' managed portfolios and trading
    /// accounts, the user's RIA firm, the totals (the accounts at the bank, and those with the
    /// accounts held elsewhere) with the day's change, and the milestone's start the chart begins at.
    /// </summary>
    public sealed partial class InvestUberTileResponse
    {
        public IEnumerable<ManagedPortfolioAccount> ManagedPortfolios => InvestmentAccountResponse?.ManagedPortfolioAccounts ?? Enumerable.Empty<ManagedPortfolioAccount>();
        public IEnumerable<SelfDirectedTradingAccount> SelfDirectedAccounts => InvestmentAccountResponse?.TradingAccounts ?? Enumerable.Empty<SelfDirectedTradingAccount>();

        /// <summary>Whether the user holds a managed portfolio.</summary>
        public bool IsManagedPortfolio => ManagedPortfolios.Any();

        /// <summary>The user's RIA firm, when an RIA advises the user.</summary>
        public string RiaFirmId => InvestmentAccountResponse?.Rias?.FirstOrDefault()?.RiaId;

        /// <summary>The accounts at the bank, and with them the accounts held elsewhere.</summary>
        public decimal JalvitorAccountsValue => ManagedPortfolios.Sum(account => account.AccountBalance ?? 0m) + SelfDirectedAccounts.Sum(account => account.AccountBalance ?? 0m);
        public decimal TotalInvestmentValue => JalvitorAccountsValue + (InvestmentAccountResponse?.ExternalAccounts ?? Enumerable.Empty<SelfDirectedTradingAccount>()).Sum(account => account.AccountBalance ?? 0m);

        /// <summary>The day's change of the accounts at the bank, its percentage of the value the day began at, and its way.</summary>
        public decimal DayChange => ManagedPortfolios.Sum(account => account.DayChange) + SelfDirectedAccounts.Sum(account => account.DayChange);
        public decimal Percentage => JalvitorAccountsValue - DayChange == 0m ? 0m : Math.Round(DayChange / (JalvitorAccountsValue - DayChange) * 100m, 2);
        public ValueMovementType ValueIndicator => DayChange > 0m ? ValueMovementType.Increase : DayChange < 0m ? ValueMovementType.Decrease : ValueMovementType.NoMovement;

        /// <summary>The milestone's first transaction: its date and amount.</summary>
        public DateTime? StartDate { get; set; }
        public decimal MilestoneTransactionAmount { get; set; }
    }
}
