using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Checks which of the user's accounts the app's pages offer.
    /// </summary>
    public interface ICheckAccountsHelper
    {
        /// <summary>
        /// The customer's bank, borrow, self-directed trading and managed portfolio accounts.
        /// </summary>
        Task<Tuple<IEnumerable<BankAccount>, IEnumerable<BorrowAccount>, List<SelfDirectedTradingAccount>, List<ManagedPortfolioAccount>>> CheckAccounts(bool forceRefresh);
    }
}
