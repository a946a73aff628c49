// Stands in for the bank's back end: the brokerage (Orbis) routes that the client service of 014
// (UdbOrbisService) calls for the invest screens: the orders of a brokerage account and the quote
// of an instrument. The signed-in user's brokerage accounts also come back in the all-accounts
// answer (UdbRoutes), so the home screen lists them. Every route needs the Bearer token.
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    /// <summary>A self-directed brokerage account of a seeded user, with the orders placed in it.</summary>
    internal sealed class BrokerageRecord
    {
        public string AccountNumber { get; set; }
        public string Name { get; set; }
        public decimal Balance { get; set; }
        public List<Order> Orders { get; set; } = new List<Order>();
    }

    internal static class InvestRoutes
    {
        /// <summary>The user's brokerage accounts as the all-accounts answer carries them.</summary>
        public static InvestAccountResponse InvestAccounts(UserRecord user, BackendState state)
        {
            lock (state.Sync)
            {
                return new InvestAccountResponse
                {
                    TradingAccounts = user.Brokerage.Select(b => new SelfDirectedTradingAccount
                    {
                        AccountNumber = b.AccountNumber,
                        Name = b.Name,
                        Nickname = b.Name,
                        LabelToDisplay = b.Name,
                        ShortLabelToDisplay = b.Name,
                        TotalValue = b.Balance,
                        BalanceToDisplay = b.Balance,
                        // Held with no external type code: an account of the bank's own.
                        AccountTypeInternal = new AccountTypeForInternals()
                    }).ToList(),
                    TotalPortfolioBalance = user.Brokerage.Sum(b => b.Balance)
                };
            }
        }

        public static void Map(WebApplication app, BackendState state)
        {
            // UdbOrbisService.GetOrders: the account's orders, newest first; "symbol" keeps that
            // instrument's only. An account the user doesn't hold is not found.
            app.MapGet("/api/orders/accounts/{accountNumber}", (HttpContext context, string accountNumber, string symbol) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var account = user.Brokerage.FirstOrDefault(b => b.AccountNumber == accountNumber)
                        ?? throw new BackendException(StatusCodes.Status404NotFound, "The brokerage account was not found.");
                    return Json(account.Orders
                        .Where(o => string.IsNullOrEmpty(symbol) || string.Equals(o.Symbol, symbol, StringComparison.OrdinalIgnoreCase))
                        .OrderByDescending(o => o.CreatedDate)
                        .ToList());
                }
            });

            // UdbOrbisService.GetEquity: the instrument's quote.
            app.MapGet("/api/equities/{symbol}", (HttpContext context, string symbol) =>
            {
                User(context, state);
                var equity = state.Equities.FirstOrDefault(e => string.Equals(e.Symbol, symbol, StringComparison.OrdinalIgnoreCase))
                    ?? throw new BackendException(StatusCodes.Status404NotFound, "The instrument was not found.");
                return Json(equity);
            });
        }
    }
}
