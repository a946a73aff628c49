// Stands in for the bank's back end: the brokerage (Orbis) routes that the client service of 014
// (UdbOrbisService) calls for the invest screens: the user's brokerage accounts, the orders of an
// account, an order placed (a buy is refused past the account's cash and takes the cost from it), a mutual fund order,
// a transfer into a brokerage account (its cash), the quote of an instrument and its prices of days past, an account's balance on those days, the accounts' values (past performance), the instruments a search narrows, an instrument's company, the trading platform's sign-on token and its page, and each account's orders as its invest activity (Transactions, in the
// transactions query of UdbRoutes). The signed-in user's brokerage accounts also come back in the all-accounts
// answer (UdbRoutes), so the home screen lists them, and the transfers scheduled into them (the trading schedule).
// Every route needs the Bearer token.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.JalvitorClearing;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    /// <summary>A self-directed brokerage account of a seeded user, with the orders placed in it.</summary>
    internal sealed class BrokerageRecord
    {
        public int Id { get; set; }
        public string AccountNumber { get; set; }
        public string Name { get; set; }
        public decimal Balance { get; set; }
        /// <summary>The cash the account can buy with (its "LongBuyingPower").</summary>
        public decimal Cash { get; set; }
        public List<Order> Orders { get; set; } = new List<Order>();
        /// <summary>The transfers scheduled into the account (from the user's bank accounts).</summary>
        public List<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse> ScheduledTransfers { get; set; } = new List<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse>();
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
                        Id = b.Id,
                        AccountNumber = b.AccountNumber,
                        Name = b.Name,
                        Nickname = b.Name,
                        LabelToDisplay = b.Name,
                        ShortLabelToDisplay = b.Name,
                        DisplayName = b.Name,
                        TotalValue = b.Balance,
                        BalanceToDisplay = b.Balance,
                        AccountBalance = b.Balance,
                        // Held with no external type code: an account of the bank's own.
                        AccountTypeInternal = new AccountTypeForInternals(),
                        TradingAccountOptions = new Dictionary<string, string> { ["LongBuyingPower"] = b.Cash.ToString(CultureInfo.InvariantCulture) }
                    }).ToList(),
                    IxdezoAccounts = user.RiaAccounts.ToList(),
                    TotalPortfolioBalance = user.Brokerage.Sum(b => b.Balance)
                };
            }
        }

        /// <summary>
        /// The activity of the user's brokerage accounts of those numbers: each order placed, as the
        /// invest transaction it made (its side, shares, symbol and status; the amount at its price).
        /// </summary>
        public static List<Jalvitor.Udb.Models.Transactions.UdbInvestTransaction> Transactions(UserRecord user, BackendState state, string[] accountNumbers)
        {
            lock (state.Sync)
            {
                return user.Brokerage.Where(b => accountNumbers?.Contains(b.AccountNumber) == true)
                    .SelectMany(b => b.Orders.Select(o => new Jalvitor.Udb.Models.Transactions.UdbInvestTransaction
                    {
                        Reference = o.Reference,
                        Title = o.Category?.Description,
                        Subtitle = $"{o.Quantity} shares of {o.Symbol}",
                        Status = o.Status?.Description,
                        AssetSymbol = o.Symbol,
                        Shares = (decimal)o.Quantity,
                        PricePerShare = o.ExpectedPrice,
                        OrderType = o.OrderType,
                        Amount = (decimal)o.Quantity * o.ExpectedPrice,
                        Date = o.CreatedDate.UtcDateTime,
                        TransactionCategory = Enum.TryParse<Jalvitor.Udb.Models.Enums.Trading.PortfolioTransactionType>(o.Category?.Code, out var side) ? side : default,
                        Description = o.Symbol
                    }))
                    .OrderByDescending(t => t.Date)
                    .ToList();
            }
        }

        /// <summary>The user's brokerage account a transfer goes to (by its number), if it is one.</summary>
        public static BrokerageRecord Brokerage(UserRecord user, BankAccount account)
            => user.Brokerage.FirstOrDefault(b => b.AccountNumber == account?.AccountNumber);

        /// <summary>
        /// A transfer into a brokerage account from one of the user's bank accounts: the bank account gives
        /// the amount (refused past its balance), the brokerage account takes it as cash (its value with it);
        /// one dated later joins the account's scheduled transfers (the trading schedule).
        /// </summary>
        public static string Fund(BackendState state, UserRecord user, Jalvitor.Udb.Models.Transfers.TransferRequestBorrow request, BrokerageRecord brokerage)
        {
            lock (state.Sync)
            {
                var amount = request.Amount;
                var from = state.Account(user, request.AccountFrom?.Id ?? 0, request.AccountFrom?.AccountNumber) ?? throw new BackendException(404, "The account to send from was not found.");
                if (amount <= 0) throw new BackendException(400, "The amount must be more than zero.");
                if (request.ProcessingDate.Date > DateTime.Today)
                {
                    brokerage.ScheduledTransfers.Add(new Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse
                    {
                        TransactionId = Guid.NewGuid(), Amount = amount, BankAccountNumber = from.AccountNumber, StartSendingDate = request.ProcessingDate.Date,
                        NextScheduledDate = request.ProcessingDate.Date, FrequencyDescription = request.TransferFrequency.ToString(), LastTransferDate = request.LastTransferDate
                    });
                    return "TRF" + state.NextId();
                }
                if (amount > from.Balance) throw new BackendException(400, "The amount is more than the available balance.");
                from.Balance -= amount;
                brokerage.Cash += amount;
                brokerage.Balance += amount;
                var confirmation = "TRF" + state.NextId();
                state.Post(user, from, -amount, $"TRANSFER TO {brokerage.Name} {confirmation}", "Transfer");
                return confirmation;
            }
        }

        /// <summary>
        /// Fills the order at its price: the account's value takes the shares at the instrument's
        /// last price in place of the cash they cost (a buy) or brought (a sell).
        /// </summary>
        static void Fill(BrokerageRecord account, Order order, Equity equity)
        {
            order.Status = new TranslatedValue { Code = "Filled", Description = "Filled" };
            order.ExecutedDate = DateTimeOffset.UtcNow;
            order.ExecutedPrice = order.ExpectedPrice;
            order.ExecutedQuantity = order.Quantity;
            var held = (decimal)order.Quantity * equity.LastPrice;
            account.Balance += order.Category?.Code == TradingTransactionType.Buy.ToString() ? held - order.Amount : order.Amount - held;
        }

        /// <summary>The instrument's prices of days past as its quote gives them: the close before today, today's last price.</summary>
        static EquityHistory[] Prices(Equity equity)
            => new[] { new EquityHistory { Date = DateTime.Today.AddDays(-1), Price = equity.PreviousClose }, new EquityHistory { Date = DateTime.Today, Price = equity.LastPrice } };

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

            // UdbTransferService.GetTradingTransferSchedule: the transfers scheduled into the user's
            // brokerage accounts, each carrying its account's number.
            app.MapGet("/udb/transfer/trading/schedule", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    return Json(user.Brokerage.SelectMany(b => b.ScheduledTransfers.Select(t => { t.AccountNumber = b.AccountNumber; return t; })).ToList());
                }
            });

            // UdbMaintenanceMode: the stand-in runs no nightly maintenance, so its status is normal.
            app.MapGet("/GetMaintenanceModeStatus", () => Json(new Jalvitor.Udb.Models.Responses.MaintenanceModeStatus { Status = "normal" }));

            // UdbOrbisService.GetAccounts: the user's brokerage accounts.
            app.MapGet("/api/orders/accounts", (HttpContext context) => Json(InvestAccounts(User(context, state), state)));

            // An advisor firm with its settings, by the RIA id the request names (read before sign-in too).
            app.MapPost("/api/SalesPromotion/Manager/GetFeature", async (HttpContext context) =>
            {
                var request = await Body<Jalvitor.Udb.Models.Organization.OrganizationRequest>(context.Request);
                var firm = state.Firms.FirstOrDefault(f => f.Id.ToString(CultureInfo.InvariantCulture) == request?.RiaId);
                return firm == null ? Results.NotFound() : Json(firm);
            });

            // The IXDEZO account service's PatchAccount (and the account details' EditAccountNickname):
            // renames the user's RIA account of that number and answers it.
            app.MapPost("/api/ixdezo/Accounts/Nickname", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<Jalvitor.Udb.Models.IXDEZO.IXDEZOAccountData>(context.Request)
                    ?? throw new BackendException(StatusCodes.Status400BadRequest, "An account is required.");
                lock (state.Sync)
                {
                    var account = user.RiaAccounts.FirstOrDefault(a => a.AccountNumber == request.AccountNumber)
                        ?? throw new BackendException(StatusCodes.Status404NotFound, "No such account.");
                    account.AccountNickname = request.AccountNickname;
                    return Json(account);
                }
            });

            // UdbOrbisService.PlaceOrder: the order joins the account's orders, priced at its limit
            // or else at the quote's ask; a buy costs its shares at that price, refused past the
            // account's cash; a sell adds its proceeds to the cash. A market order fills as it is
            // taken, a limit order when the quote has reached its limit; else it stays open.
            app.MapPost("/api/orders/accounts/{accountNumber}", async (HttpContext context, string accountNumber) =>
            {
                var user = User(context, state);
                var request = await Body<PlaceOrderRequest>(context.Request)
                    ?? throw new BackendException(StatusCodes.Status400BadRequest, "An order is required.");
                lock (state.Sync)
                {
                    var account = user.Brokerage.FirstOrDefault(b => b.AccountNumber == accountNumber)
                        ?? throw new BackendException(StatusCodes.Status404NotFound, "The brokerage account was not found.");
                    var equity = state.Equities.FirstOrDefault(e => string.Equals(e.Symbol, request.Symbol, StringComparison.OrdinalIgnoreCase))
                        ?? throw new BackendException(StatusCodes.Status404NotFound, "The instrument was not found.");
                    if (request.Quantity <= 0)
                        throw new BackendException(StatusCodes.Status400BadRequest, "The order has no quantity.");
                    var quote = equity.Offer ?? equity.LastPrice;
                    var price = request.LimitPrice ?? quote;
                    var amount = request.Quantity * price;
                    var isBuy = request.Transaction == TradingTransactionType.Buy;
                    if (isBuy && amount > account.Cash)
                        throw new BackendException(StatusCodes.Status400BadRequest, "The order costs more than the account's cash.");
                    account.Cash += isBuy ? -amount : amount;
                    var order = new Order
                    {
                        Reference = $"ORD-{state.Users.Sum(u => u.Brokerage.Sum(b => b.Orders.Count)) + 1001}",
                        OrderType = request.OrderType.ToString(),
                        Symbol = equity.Symbol,
                        Category = new TranslatedValue { Code = request.Transaction.ToString(), Description = request.Transaction.ToString() },
                        Status = new TranslatedValue { Code = "Open", Description = "Open" },
                        CreatedDate = DateTimeOffset.UtcNow,
                        Quantity = request.Quantity,
                        ExpectedPrice = price,
                        TimeInForce = request.GoodUntil
                    };
                    account.Orders.Add(order);
                    if (request.LimitPrice == null || (isBuy ? quote <= request.LimitPrice : quote >= request.LimitPrice))
                        Fill(account, order, equity);
                    return Json(new PlaceOrderResponse { OrderReference = order.Reference });
                }
            });

            // The mutual fund order the review posts (ApiConfiguration.MutualFundOrderPreview): it joins
            // the account's orders at the fund's price (its net asset value); a buy is refused past the
            // account's cash, a sell past the shares the filled orders hold; none without shares. It fills as it is taken.
            app.MapPost("/api/mutualfunds/orders", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<MutualFundOrder>(context.Request)
                    ?? throw new BackendException(StatusCodes.Status400BadRequest, "An order is required.");
                lock (state.Sync)
                {
                    var account = user.Brokerage.FirstOrDefault(b => b.AccountNumber == request.AccountNumber)
                        ?? throw new BackendException(StatusCodes.Status404NotFound, "The brokerage account was not found.");
                    var fund = state.Equities.FirstOrDefault(e => e.IsMutualFund && string.Equals(e.Symbol, request.FundCode, StringComparison.OrdinalIgnoreCase))
                        ?? throw new BackendException(StatusCodes.Status404NotFound, "The fund was not found.");
                    if (request.TransactionQuantity <= 0)
                        throw new BackendException(StatusCodes.Status400BadRequest, "The order has no quantity.");
                    var amount = request.TransactionQuantity * fund.LastPrice;
                    var isBuy = request.Transaction == TradingTransactionType.Buy;
                    var held = account.Orders.Where(o => o.Symbol == fund.Symbol && o.Status?.Code == "Filled")
                        .Sum(o => o.Category?.Code == TradingTransactionType.Buy.ToString() ? o.Quantity : -o.Quantity);
                    if (isBuy && amount > account.Cash)
                        throw new BackendException(StatusCodes.Status400BadRequest, "The order costs more than the account's cash.");
                    if (!isBuy && (double)request.TransactionQuantity > held)
                        throw new BackendException(StatusCodes.Status400BadRequest, "The order sells more shares than the account holds.");
                    account.Cash += isBuy ? -amount : amount;
                    var order = new Order
                    {
                        Reference = $"ORD-{state.Users.Sum(u => u.Brokerage.Sum(b => b.Orders.Count)) + 1001}",
                        OrderType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest.OrderType.Market.ToString(),
                        Symbol = fund.Symbol,
                        Category = new TranslatedValue { Code = request.Transaction.ToString(), Description = request.Transaction.ToString() },
                        Status = new TranslatedValue { Code = "Open", Description = "Open" },
                        CreatedDate = DateTimeOffset.UtcNow,
                        Quantity = (double)request.TransactionQuantity,
                        ExpectedPrice = fund.LastPrice
                    };
                    account.Orders.Add(order);
                    Fill(account, order, fund);
                    return Json(new OrderPreviewResponse { ExpectedPx = fund.LastPrice });
                }
            });

            // UdbOrbisService.CancelOrder: an open order of the user's is cancelled (a buy's cost goes
            // back to the cash, a sell's proceeds come off it); one no longer open is refused.
            app.MapPost("/api/orders/accounts/cancel", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<CancelOrderRequest>(context.Request)
                    ?? throw new BackendException(StatusCodes.Status400BadRequest, "An order is required.");
                lock (state.Sync)
                {
                    var (account, order) = user.Brokerage.SelectMany(b => b.Orders.Select(o => (b, o)))
                        .FirstOrDefault(p => p.o.Reference == request.OrderReference && (request.AccountNumber == null || p.b.AccountNumber == request.AccountNumber));
                    if (order == null)
                        throw new BackendException(StatusCodes.Status404NotFound, "The order was not found.");
                    if (order.Status?.Code != "Open")
                        throw new BackendException(StatusCodes.Status409Conflict, "The order is no longer open.");
                    account.Cash += order.Category?.Code == TradingTransactionType.Buy.ToString() ? order.Amount : -order.Amount;
                    order.Status = new TranslatedValue { Code = "Cancelled", Description = "Cancelled" };
                    return Json(new CancelOrderResponse { OrderReference = order.Reference });
                }
            });

            // UdbOrbisService.SearchGlobalEquities: the instruments that can be traded, as the stock
            // search reads them once and then narrows them by each keyword itself.
            app.MapGet("/api/companies/global", (HttpContext context) =>
            {
                User(context, state);
                return Json(state.Equities
                    .Select((e, index) => new SearchEquitiesResponse { Symbol = e.Symbol, CompanyName = e.StockName, InstrumentId = index + 1, UpdateTime = e.UpdateTime })
                    .ToList());
            });

            // UdbOrbisService.GetCompany: the company listed under the symbol on any exchange.
            app.MapGet("/api/companies/{symbol}", (HttpContext context, string symbol) =>
            {
                User(context, state);
                return Json(state.Companies.FirstOrDefault(c => new[] { c.Symbols?.Nyse, c.Symbols?.Nasdaq, c.Symbols?.Amex }.Contains(symbol, StringComparer.OrdinalIgnoreCase))
                    ?? throw new BackendException(StatusCodes.Status404NotFound, "The company was not found."));
            });

            // UdbJalvitorInvestService.GetSsoToken: the trading platform's single sign-on, a fresh
            // token of the signed-in member (the platform's address takes it).
            app.MapGet("/udb/JalvitorInvest/GetSsoToken", (HttpContext context) => Json(state.IssueToken(User(context, state))));

            // The trading platform's page the sign-on opens (OrbisSSOHelper: orbis/{route}?token=): a plain
            // page of the route for the member the token names; a token not issued is refused.
            app.MapGet("/orbis/{**route}", (string route, string token) => Results.Content(
                $"<html><body><h1>{route}</h1><p>{(state.UserOfToken(token) ?? throw new BackendException(StatusCodes.Status401Unauthorized, "The sign-on token is not valid.")).UserName}</p></body></html>", "text/html"));

            // UdbOrbisService.GetEquityHistory: the instrument's prices of the days asked, as its quote
            // gives them (the close before today, today's last price).
            app.MapGet("/api/equities/{symbol}/history", (HttpContext context, string symbol, DateTime from, DateTime to) =>
            {
                User(context, state);
                var equity = state.Equities.FirstOrDefault(e => string.Equals(e.Symbol, symbol, StringComparison.OrdinalIgnoreCase))
                    ?? throw new BackendException(StatusCodes.Status404NotFound, "The instrument was not found.");
                return Json(Prices(equity).Where(h => h.Date >= from.Date && h.Date <= to.Date).ToList());
            });

            // UdbOrbisService.GetPortfolioBalanceHistory: the balance of each brokerage account the body names
            // on each day of its range that the holdings have prices for (as the equity history gives them),
            // newest first: the account's value today, and on a day before it, its holdings (the filled
            // orders' shares) at that day's price in place of today's.
            app.MapPost("/api/accounts/{accountNumber}/balancehistory", async (HttpContext context, string accountNumber) =>
            {
                var user = User(context, state);
                var request = await Body<BalanceHistoryRequest>(context.Request)
                    ?? throw new BackendException(StatusCodes.Status400BadRequest, "A request is required.");
                lock (state.Sync)
                {
                    return Json(user.Brokerage.Where(b => (request.AccountNumber ?? new[] { accountNumber }).Contains(b.AccountNumber)).Select(b =>
                    {
                        var held = b.Orders.Where(o => o.Status?.Code == "Filled").GroupBy(o => o.Symbol)
                            .Select(g => (Equity: state.Equities.First(e => e.Symbol == g.Key), Shares: (decimal)g.Sum(o => o.Category?.Code == TradingTransactionType.Sell.ToString() ? -o.Quantity : o.Quantity)))
                            .Where(h => h.Shares != 0).ToList();
                        var days = held.SelectMany(h => Prices(h.Equity)).Select(p => p.Date).Distinct()
                            .Where(d => d >= request.OpenDate.Date && d <= request.CloseDate.Date).OrderByDescending(d => d);
                        return new PortfolioBalanceHistoryResponse
                        {
                            AccountNumber = b.AccountNumber,
                            BalanceHistory = days.Select(d =>
                            {
                                var positions = held.Select(h => new PortfolioPosition { Symbol = h.Equity.Symbol, Shares = (int)h.Shares, Equity = h.Equity, Price = Prices(h.Equity).FirstOrDefault(p => p.Date == d)?.Price ?? h.Equity.LastPrice }).ToList();
                                var value = b.Balance + held.Sum(h => h.Shares * (positions.First(p => p.Symbol == h.Equity.Symbol).Price - h.Equity.LastPrice));
                                return new PortfolioBalanceHistory { Date = d, Balance = value, AccountValue = value, Positions = positions };
                            }).ToList()
                        };
                    }).ToList());
                }
            });

            // UdbJalvitorInvestService.GetPastPerformance: the accounts asked (brokerage and managed
            // portfolio accounts of the user) with their values, and their total today.
            app.MapPost("/udb/JalvitorInvest/GetPastPerformance", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<Jalvitor.Udb.Models.JalvitorInvest.PastPerformanceRequest>(context.Request)
                    ?? throw new BackendException(StatusCodes.Status400BadRequest, "A request is required.");
                lock (state.Sync)
                {
                    var held = user.Brokerage.Select(b => (b.AccountNumber, b.Name, Value: b.Balance))
                        .Concat(user.Goals.SelectMany(g => g.Milestone.Accounts ?? Enumerable.Empty<Jalvitor.Udb.Models.JalvitorInvest.Account>()).Select(a => (a.AccountNumber, a.Name, Value: a.AccountValue)));
                    var accounts = held.Where(a => request.Accounts?.Any(r => r.AccountNumber == a.AccountNumber) == true).ToList();
                    var today = new Jalvitor.Udb.Models.JalvitorInvest.PerformanceSummaryItem { Date = DateTime.Today, Value = accounts.Sum(a => a.Value) };
                    return Json(new Jalvitor.Udb.Models.JalvitorInvest.PastPerformanceResponse
                    {
                        Groups = accounts.Select(a => new Jalvitor.Udb.Models.JalvitorInvest.PastPerformanceGroup { IsExist = true, DisplayName = a.Name, BalanceAmount = a.Value }).ToList(),
                        ChartData = new List<Jalvitor.Udb.Models.JalvitorInvest.ForecastDataPoint> { new Jalvitor.Udb.Models.JalvitorInvest.ForecastDataPoint { Date = DateTime.Today, Value = today.Value } },
                        BalanceSummary = new List<Jalvitor.Udb.Models.JalvitorInvest.PerformanceSummaryItem> { today },
                        ValueSummary = new List<Jalvitor.Udb.Models.JalvitorInvest.PerformanceSummaryItem> { today }
                    });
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
