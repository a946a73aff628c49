/*
 * Fetches the customer's accounts in one call to the account API handler and splits the response
 * into a four-item tuple, ordered bank, borrow, self-directed trading and managed portfolio. The
 * two investment collections are copied into lists here, while the bank and borrow collections are
 * returned as the response holds them.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Holds the preferences service and the account handler injected through the constructor.
    /// </summary>
    public sealed class CheckAccountsHelper : ICheckAccountsHelper
    {
        private readonly IPreferencesService _preferencesService;
        private readonly IAccountApiHandler _accountApiHandler;

        public CheckAccountsHelper(IPreferencesService preferencesService, IAccountApiHandler accountApiHandler)
        {
            _preferencesService = preferencesService;
            _accountApiHandler = accountApiHandler;
        }

        /// <summary>
        /// The customer's bank, borrow, self-directed trading and managed portfolio accounts, each
        /// list empty when the back end gives none; a failed call throws.
        /// </summary>
        public async Task<Tuple<IEnumerable<BankAccount>, IEnumerable<BorrowAccount>, List<SelfDirectedTradingAccount>, List<ManagedPortfolioAccount>>> CheckAccounts(bool forceRefresh)
        {
            // A single request asks for five categories (Checking, Share, Mortgages, Loans and
            // Brokerage) and cannot be cancelled. A null response raises InvalidOperationException
            // instead of returning a null tuple.
            var response = await _accountApiHandler.GetAccountsAsync(new AllAccountRequest { Categories = new List<UdbAccountType> { UdbAccountType.Checking, UdbAccountType.Share, UdbAccountType.Mortgages, UdbAccountType.Loans, UdbAccountType.Brokerage } }, CancellationToken.None, null)
                ?? throw new InvalidOperationException("The accounts could not be had.");
            // Any null step in a chain, whether the group or its inner collection, falls back to
            // an empty collection. For example, a response with no InvestAccounts yields two empty
            // lists.
            return Tuple.Create(
                response.BankAccounts?.Internal ?? Enumerable.Empty<BankAccount>(),
                response.BorrowAccounts?.Internal ?? Enumerable.Empty<BorrowAccount>(),
                response.InvestAccounts?.TradingAccounts?.ToList() ?? new List<SelfDirectedTradingAccount>(),
                response.InvestAccounts?.ManagedPortfolioAccounts?.ToList() ?? new List<ManagedPortfolioAccount>());
        }
    }
}
