using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A stock bought through the buy and sell form, its review and its confirmation, as the app's
    /// container makes them, against the back end's stand-in (jdoe's brokerage account 4000000004,
    /// 1500.00 of cash; JLV asked at 48.36); the navigation service's calls are recorded.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class InvestTradeTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_stock_bought_through_the_form_review_and_confirmation_is_placed_and_listed_with_the_accounts_orders()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var navigation = Recorder.Of<INavigationService>();
                container.RegisterSingleton(() => navigation);
                var account = (await container.Resolve<IOrbisServiceApiHandler>().GetInvestmentAccountsAsync()).SelfDirected[0];
                var form = await OpenFormAsync(container, account, "10");

                form.GoToReviewPageCommand.Execute(null);
                var review = await WaitForAsync(() => Recorder.CallsOf(navigation).FirstOrDefault(c => c.Name == nameof(INavigationService.GoToAsync) && c.Args.Length == 2).Args);
                Assert.Equal(DashboardRoutes.BuyAndSellReviewTrade, review[0]);
                var reviewViewModel = container.Resolve<BuyAndSellReviewViewModel>();
                reviewViewModel.InitializeCommands();
                reviewViewModel.ApplyQueryAttributes(((IDictionary<string, object>)review[1]).ToDictionary(p => p.Key, p => JsonConvert.SerializeObject(p.Value)));
                reviewViewModel.GoToConfirmationPageCommand.Execute(null);
                var confirmed = await WaitForAsync(() => Recorder.CallsOf(navigation).FirstOrDefault(c => c.Name == nameof(INavigationService.PushAsync) && (string)c.Args[0] == TradingViewPageConstants.ORDERCONFIRMATION).Args);
                // The confirmation gets the order as the back end holds it: a market order, filled as it is placed.
                var order = (OrderRequest)((ValueTuple<string, object>[])confirmed[1]).Single(p => p.Item1 == ParameterConstants.ORDER_REQUEST).Item2;
                Assert.Equal(Jalvitor.Elrilia.Models.Enums.OrderStatus.Filled, order.Status);

                var orders = container.Resolve<InvestOrdersViewModel>();
                orders.ApplyQueryAttributes(new Dictionary<string, string> { ["InvestmentAccount"] = JsonConvert.SerializeObject(account) });
                var placed = await WaitForAsync(() => orders.FilteredOrders?.Select(o => o.Order).FirstOrDefault(o => o.Symbol == "JLV" && o.Quantity == 10 && o.Status.Code == "Filled"));
                Assert.Equal(10, placed.Quantity);
                Assert.Equal("1016.40", (await container.Resolve<IOrbisServiceApiHandler>().GetInvestmentAccountsAsync()).SelfDirected[0].TradingAccountOptions["LongBuyingPower"]);
            });
        }

        /// <summary>
        /// From the start: signed in, the Invest tab lists jdoe's brokerage account with its value,
        /// the account's portfolio opens its orders as the back end holds them, an order its details, and the orders
        /// page's search button the stock search.
        /// </summary>
        [Fact]
        public async Task The_invest_tab_lists_the_brokerage_account_the_account_opens_its_orders_an_order_its_details_and_the_search_button_the_stock_search()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"", "screen",
                    "tap Self-Directed Trading", "until PortfolioPage", "tap ViewAllOrdersButton", "until InvestOrdersPage", "until Label \"KVX\"", "screen",
                    "tap KVX", "until Label \"Limit\"", "screen", "back",
                    "tap GoToSearchStocksButton", "until SearchStocksPage", "type SearchStocksEntry kovex", "tap SearchStocksButton", "until Label \"(KVX)\"", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("InvestPage", StringComparison.Ordinal) && p.Contains("Button \"Self-Directed Trading\"") && p.Contains("$5,230.25"));
                Assert.Contains(parts, p => p.StartsWith("InvestOrdersPage", StringComparison.Ordinal) && p.Contains("Label \"JLV\"") && p.Contains("Label \"Filled\"") && p.Contains("Label \"Open\""));
                // An order opens its details: the instrument's name, shares, price, cost and type, once.
                var details = parts.Last(p => p.StartsWith("InvestTransactionDetailsPage", StringComparison.Ordinal));
                Assert.Single(details.Split('\n'), l => l.EndsWith("Label \"Kovex Sample Industries\"", StringComparison.Ordinal));
                Assert.Contains("Label \"$20.00\"", details);
                Assert.Contains("Label \"$100.00\"", details);
                // The orders page's search button opens the stock search in the account; a search lists the instruments it names.
                Assert.Contains(parts, p => p.StartsWith("SearchStocksPage", StringComparison.Ordinal) && p.Contains("Label \"Kovex Sample Industries\"") && p.Contains("Label \"(KVX)\""));
            });
        }

        /// <summary>
        /// From the start: a range chosen on the portfolio (1 W) fills its balance chart from the back end's
        /// balance history: the day before (the holdings at that day's close, JLV 47.90 and JVGFX 24.90), then
        /// today, the account's value.
        /// </summary>
        [Fact]
        public async Task A_range_chosen_on_the_portfolio_fills_its_chart_from_the_accounts_balance_history()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"",
                    "tap Self-Directed Trading", "until Button \"JLV\"", "tap 1 W", "until Label \"$5,221.75\"", "screen", "quit"
                }));
                var lines = screens.Split("=== ").Last(p => p.StartsWith("PortfolioPage", StringComparison.Ordinal)).Split('\n');
                var ranges = Array.FindIndex(lines, l => l.EndsWith("Button \"All\"", StringComparison.Ordinal));
                Assert.EndsWith("Label \"$5,221.75\"", lines[ranges + 1]);
                Assert.EndsWith("Label \"$5,230.25\"", lines[ranges + 2]);
            });
        }

        /// <summary>
        /// From the start: the Invest tab's account opens its portfolio, which lists the holding its
        /// filled order bought (JLV, 10 shares at the quote's 48.35), not the open order's KVX, and whose
        /// activity button opens the account's activity; the holding opens its stock's page, whose buy button
        /// opens the form: 40 shares (past the 1500.00 of cash) are refused and the form stays, 20 go
        /// through the review (the quote's date and last price) to the confirmation (the entry's text is typed
        /// as keys come, the form checking each against the one before). The market order fills as it is
        /// placed: the confirmation's close goes back to the portfolio, which holds 30 shares, the activity
        /// lists the one order, and the Invest tab shows the account's value after it (the shares at 48.35
        /// in place of the 967.20 they cost).
        /// </summary>
        [Fact]
        public async Task The_portfolios_holding_opens_the_stock_page_whose_buy_goes_through_review_to_confirmation_and_a_buy_past_the_cash_is_refused()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"",
                    "tap Self-Directed Trading", "until Button \"JLV\"", "wait 1000", "screen",
                    "tap ViewAllTransactionsButton", "until InvestActivitiesPage", "until Label \"5 shares of KVX\"", "screen", "back",
                    "tap JLV", "until IndividualStockName", "wait 1000",
                    "tap BuyStockButton", "until BuyAndSellStockPage", "wait 2000",
                    "type NumberOfSharesEntry 4", "type NumberOfSharesEntry 40", "tap GoToReviewButton", "wait 2000", "screen",
                    "type NumberOfSharesEntry 2", "type NumberOfSharesEntry 20", "tap GoToReviewButton", "until BuyAndSellReviewPage", "wait 1000",
                    "tap PlaceOrderButton", "until BuyAndSellConfirmationPage", "wait 2000", "screen",
                    "tap CloseButtonAutomationId", "until Label \"30\"", "wait 500", "screen",
                    "tap ViewAllTransactionsButton", "until Label \"20 shares of JLV\"", "wait 500", "screen", "back",
                    "until PortfolioPage", "back", "until InvestPage", "wait 2000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                var portfolio = parts.First(p => p.StartsWith("PortfolioPage", StringComparison.Ordinal) && p.Contains("Button \"JLV\""));
                Assert.Contains("Button \"JLV\"", portfolio);
                Assert.Contains("Label \"$483.50\"", portfolio);
                Assert.DoesNotContain("Button \"KVX\"", portfolio);
                // The activity lists the account's orders.
                Assert.Contains(parts, p => p.StartsWith("InvestActivitiesPage", StringComparison.Ordinal) && p.Contains("Label \"5 shares of KVX\""));
                Assert.Contains(parts, p => p.StartsWith("IndividualStockPage", StringComparison.Ordinal) && p.Contains("JLV Jalvitor Example Holdings"));
                // The buy past the cash stays on the form; the one within it is placed for 20 at the ask.
                var pages = parts.Select(p => p.Split(' ')[0]).ToList();
                Assert.Equal("BuyAndSellStockPage", pages[pages.IndexOf("BuyAndSellReviewPage") - 1]);
                Assert.Contains("Entry \"40\"", parts.First(p => p.StartsWith("BuyAndSellStockPage", StringComparison.Ordinal) && p.Contains("Entry \"40\"")));
                Assert.Contains("Label \"$967.20\"", parts.Last(p => p.StartsWith("BuyAndSellConfirmationPage", StringComparison.Ordinal)));
                var review = parts.Last(p => p.StartsWith("BuyAndSellReviewPage", StringComparison.Ordinal));
                Assert.Contains("Label \"$48.35\"", review);
                Assert.DoesNotContain("1/1/0001", review);
                // The close goes back to the portfolio (no review left to place the order again), which holds the filled shares.
                Assert.Equal("PortfolioPage", pages[pages.LastIndexOf("BuyAndSellConfirmationPage") + 1]);
                var held = parts.Last(p => p.StartsWith("PortfolioPage", StringComparison.Ordinal) && p.Contains("Label \"30\""));
                Assert.Contains("Label \"$1,450.50\"", held);
                Assert.Single(parts.Last(p => p.StartsWith("InvestActivitiesPage", StringComparison.Ordinal)).Split('\n'), l => l.EndsWith("\"20 shares of JLV\"", StringComparison.Ordinal));
                Assert.Contains("$5,230.05", parts.Last(p => p.StartsWith("InvestPage", StringComparison.Ordinal)));
            });
        }

        /// <summary>
        /// From the start: the orders page's search finds each keyword's instruments (jalvitor, then
        /// kovex), a found row opens its stock's page in the account, and its buy goes through the review to
        /// the confirmation; back on the portfolio the stock is held (10 KVX at the quote's 21.10).
        /// </summary>
        [Fact]
        public async Task A_searched_stock_opens_its_page_and_is_bought_and_held()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"",
                    "tap Self-Directed Trading", "until PortfolioPage", "tap ViewAllOrdersButton", "until InvestOrdersPage", "until Label \"KVX\"",
                    "tap GoToSearchStocksButton", "until SearchStocksPage", "type SearchStocksEntry jalvitor", "tap SearchStocksButton", "until Label \"(JLV)\"", "screen",
                    "type SearchStocksEntry kovex", "tap SearchStocksButton", "until Label \"(KVX)\"", "screen",
                    "tap Kovex Sample Industries", "until IndividualStockName", "wait 1000",
                    "tap BuyStockButton", "until BuyAndSellStockPage", "wait 2000",
                    "type NumberOfSharesEntry 1", "type NumberOfSharesEntry 10", "tap GoToReviewButton", "until BuyAndSellReviewPage", "wait 1000",
                    "tap PlaceOrderButton", "until BuyAndSellConfirmationPage", "wait 2000",
                    "tap CloseButtonAutomationId", "until Button \"KVX\"", "wait 500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                var searches = parts.Where(p => p.StartsWith("SearchStocksPage", StringComparison.Ordinal)).ToList();
                Assert.Contains(searches, p => p.Contains("Label \"(JLV)\"") && !p.Contains("(KVX)"));
                Assert.Contains("Label \"(KVX)\"", searches.Last());
                Assert.DoesNotContain("(JLV)", searches.Last());
                Assert.Contains(parts, p => p.StartsWith("IndividualStockPage", StringComparison.Ordinal) && p.Contains("KVX Kovex Sample Industries"));
                var portfolio = parts.Last(p => p.StartsWith("PortfolioPage", StringComparison.Ordinal));
                Assert.Contains("Label \"$211.00\"", portfolio.Substring(portfolio.IndexOf("Button \"KVX\"", StringComparison.Ordinal)));
            });
        }

        /// <summary>
        /// From the start: the holding's stock page's sell button opens the form on the holding, and
        /// its 10 shares go through the review to the confirmation, which shows the shares sold.
        /// </summary>
        [Fact]
        public async Task The_portfolios_holding_is_sold_from_its_stock_page_through_review_to_confirmation()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"",
                    "tap Self-Directed Trading", "until Button \"JLV\"", "wait 1000",
                    "tap JLV", "until IndividualStockName", "wait 1000",
                    "tap SellStockButton", "until BuyAndSellStockPage", "wait 2000",
                    "type NumberOfSharesEntry 1", "type NumberOfSharesEntry 10", "tap GoToReviewButton", "until BuyAndSellReviewPage", "wait 1000",
                    "tap PlaceOrderButton", "until BuyAndSellConfirmationPage", "wait 2000", "screen", "quit"
                }));

                var parts = screens.Split("=== ");
                var pages = parts.Select(p => p.Split(' ')[0]).ToList();
                Assert.Equal(new[] { "BuyAndSellStockPage", "BuyAndSellReviewPage", "BuyAndSellConfirmationPage" }, pages.Where(p => p.StartsWith("BuyAndSell", StringComparison.Ordinal)).Distinct());
                // A sell's confirmation shows the shares sold.
                var confirmation = parts.Last(p => p.StartsWith("BuyAndSellConfirmationPage", StringComparison.Ordinal));
                Assert.Contains("Label \"10\"", confirmation);
                Assert.DoesNotContain("$10.00", confirmation);
            });
        }

        /// <summary>
        /// From the start: the buy form's order type sheet makes the order a limit order, its limit (45.00,
        /// under JLV's 48.36) typed: the review and the confirmation's order details show it at its limit,
        /// open (not filled), and the details go back to the portfolio, which lists it open.
        /// </summary>
        [Fact]
        public async Task A_limit_buy_under_the_quote_is_placed_at_its_limit_and_stays_open()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"",
                    "tap Self-Directed Trading", "until Button \"JLV\"", "wait 1000",
                    "tap JLV", "until IndividualStockName", "wait 1000",
                    "tap BuyStockButton", "until BuyAndSellStockPage", "wait 2000",
                    "tap OrderTypeButton", "until [2] Button", "tap 2", "until LimitPriceEntry", "wait 1000",
                    "type LimitPriceEntry 45", "type NumberOfSharesEntry 1", "type NumberOfSharesEntry 10", "tap GoToReviewButton", "until BuyAndSellReviewPage", "wait 1000", "screen",
                    "tap PlaceOrderButton", "until BuyAndSellConfirmationPage", "wait 2000",
                    "tap StockOrderDetailsButton", "until InvestTransactionDetailsPage", "wait 1000", "screen",
                    "back", "until PortfolioPage", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.Contains("Label \"$45.00\"", parts.Last(p => p.StartsWith("BuyAndSellReviewPage", StringComparison.Ordinal)));
                var details = parts.Last(p => p.StartsWith("InvestTransactionDetailsPage", StringComparison.Ordinal));
                Assert.Contains("Label \"Limit\"", details);
                Assert.Contains("Label \"$450.00\"", details);
                var portfolio = parts.Last(p => p.StartsWith("PortfolioPage", StringComparison.Ordinal));
                Assert.Matches("Label \"JLV\"\\s+\\S+ Label \"Open\"", portfolio);
            });
        }

        /// <summary>
        /// From the start: the portfolio's fund (JVGFX, 40 shares at 25.00) opens its page, whose buy button
        /// opens the fund's form: the review is refused with no amount; 100.00 (4 shares) goes through the
        /// review, which places the order, to the confirmation, whose order details show the order; back from
        /// them is the Invest page, not the review that placed it (no second order can be placed).
        /// </summary>
        [Fact]
        public async Task A_mutual_fund_is_bought_through_its_form_review_and_confirmation_and_refused_with_no_amount()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"",
                    "tap Self-Directed Trading", "until Button \"JVGFX\"", "wait 1000",
                    "tap JVGFX", "until IndividualStockPage", "wait 2000",
                    "tap BuyStockButton", "until BuyAndSellMutualFundPage", "wait 2000",
                    "tap MutualFundReviewButton", "wait 1000", "screen",
                    "type MutualFundAmountEntry 100", "tap MutualFundReviewButton", "until BuyAndSellMutualFundReviewPage", "wait 1000",
                    "tap MutualFundPlaceOrderButton", "until BuyAndSellMutualFundConfirmationPage", "wait 1000", "screen",
                    "tap MutualFundOrderDetailsButton", "until MutualFundOrderDetailsPage", "wait 1000", "screen",
                    "back", "wait 2000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                Assert.StartsWith("InvestPage", parts.Last());

                // The review with no amount stays on the form: no review shows before the amount is typed.
                var pages = parts.Select(p => p.Split(' ')[0]).ToList();
                Assert.True(pages.IndexOf("BuyAndSellMutualFundReviewPage") > parts.ToList().FindIndex(p => p.StartsWith("BuyAndSellMutualFundPage", StringComparison.Ordinal) && p.Contains("Entry \"4.00\"")));
                var confirmation = parts.Last(p => p.StartsWith("BuyAndSellMutualFundConfirmationPage", StringComparison.Ordinal));
                Assert.Contains("Entry \"$100.00\"", confirmation);
                Assert.Contains("Entry \"4\"", confirmation);
                var order = parts.Last(p => p.StartsWith("MutualFundOrderDetailsPage", StringComparison.Ordinal));
                Assert.Contains("[MutualFundOrderFund] Label \"JVGFX\"", order);
                Assert.Contains("[MutualFundOrderShares] Label \"4\"", order);
            });
        }

        /// <summary>
        /// From the start: the fund's sell button opens its form on the holding; 2 shares go through the
        /// review (at the fund's 25.00) to the confirmation: the price, the proceeds and the shares.
        /// </summary>
        [Fact]
        public async Task A_mutual_fund_holding_is_sold_through_its_form_review_and_confirmation()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"",
                    "tap Self-Directed Trading", "until Button \"JVGFX\"", "wait 1000",
                    "tap JVGFX", "until IndividualStockPage", "wait 2000",
                    "tap SellStockButton", "until BuyAndSellMutualFundPage", "wait 2000",
                    "type MutualFundSharesEntry 2", "tap MutualFundReviewButton", "until BuyAndSellMutualFundReviewPage", "wait 1000",
                    "tap MutualFundPlaceOrderButton", "until BuyAndSellMutualFundConfirmationPage", "wait 1000", "screen", "quit"
                }));

                var confirmation = screens.Split("=== ").Last(p => p.StartsWith("BuyAndSellMutualFundConfirmationPage", StringComparison.Ordinal));
                Assert.Contains("Entry \"$25.00\"", confirmation);
                Assert.Contains("\"$50.00\"", confirmation);
                Assert.Contains("Entry \"2\"", confirmation);
            });
        }

        /// <summary>
        /// A pull on the fund form's refresh (a refresh view bound as a page binds it) reads the
        /// fund's quote again and the spinner stops.
        /// </summary>
        [Fact]
        public async Task A_pull_to_refresh_on_the_mutual_fund_form_reads_the_quote_again_and_stops_spinning()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var account = (await container.Resolve<IOrbisServiceApiHandler>().GetInvestmentAccountsAsync()).SelfDirected[0];
                var form = container.Resolve<BuyAndSellMutualFundViewModel>();
                form.InitializeCommands();
                form.ApplyQueryAttributes(new Dictionary<string, string>
                {
                    [RouteConstants.IsBuyStockKey] = "true",
                    [RouteConstants.PositionKey] = JsonConvert.SerializeObject(new PortfolioPositionModel { Symbol = "JVGFX", MarketValue = 25m, AccountNumber = account.AccountNumber, InvesmentAccount = account })
                });
                await WaitForAsync(() => form.Equity);
                await Task.Delay(500);
                var refresh = new RefreshView { BindingContext = form };
                refresh.SetBinding(RefreshView.CommandProperty, nameof(form.RefreshCommand));
                refresh.SetBinding(RefreshView.IsRefreshingProperty, nameof(form.IsRefreshing));

                form.Equity = null;
                refresh.IsRefreshing = true;
                await WaitForAsync(() => refresh.IsRefreshing ? null : refresh);
                Assert.Equal("JVGFX", form.Equity.Symbol);
            });
        }

        [Fact]
        public async Task The_stock_page_shows_the_stocks_quote_and_its_buy_button_opens_the_buy_form_on_the_stock_in_the_account()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var navigation = Recorder.Of<INavigationService>();
                container.RegisterSingleton(() => navigation);
                var account = (await container.Resolve<IOrbisServiceApiHandler>().GetInvestmentAccountsAsync()).SelfDirected[0];
                account.Position = new PortfolioPositionModel { Symbol = "JLV", SharesOwned = 3 };
                var stock = container.Resolve<IndividualStockViewModel>();
                stock.ApplyQueryAttributes(new Dictionary<string, string> { [Udb.Mobile.Core.AppConstants.NavigationKeys.Equity] = "JLV", [Udb.Mobile.Core.AppConstants.NavigationKeys.AccountModel] = JsonConvert.SerializeObject(account) });

                await WaitForAsync(() => stock.Account);
                Assert.Equal("JLV Jalvitor Example Holdings", stock.SymbolAndName);
                stock.BuyStockCommand.Execute(stock);
                var opened = await WaitForAsync(() => Recorder.CallsOf(navigation).FirstOrDefault(c => c.Name == nameof(INavigationService.NavigateToAsync)).Args);
                var values = ((IEnumerable<KeyValuePair<string, object>>)opened[0]).ToDictionary(p => p.Key, p => p.Value);
                var position = (PortfolioPositionModel)values[RouteConstants.PositionKey];
                Assert.True((bool)values[RouteConstants.IsBuyStockKey]);
                Assert.Equal(("JLV", 48.36m, account.AccountNumber, 3), (position.Symbol, position.MarketValue, position.InvesmentAccount.AccountNumber, position.Shares));
            });
        }

        /// <summary>
        /// From the start: an order's details cancel it; the back end refuses the filled JLV order
        /// (its message shows over the details), and cancels the open KVX one (back to the orders).
        /// </summary>
        [Fact]
        public async Task An_open_order_is_cancelled_from_its_details_and_a_filled_one_is_refused()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"",
                    "tap Self-Directed Trading", "until PortfolioPage", "tap ViewAllOrdersButton", "until InvestOrdersPage", "until Label \"KVX\"",
                    "tap JLV", "until InvestTransactionDetailsPage", "tap CancelOrderButton", "wait 2000", "screen", "back", "back",
                    "tap KVX", "wait 2000", "tap CancelOrderButton", "wait 3000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                // The refused cancel shows the error over the filled order's details; the accepted one goes back to the orders.
                Assert.Contains(parts, p => p.StartsWith("InvestTransactionDetailsPage", StringComparison.Ordinal) && p.Contains("Jalvitor Example Holdings") && p.Contains("ALERT \"The order is no longer open.\""));
                Assert.DoesNotContain(parts, p => p.Contains("Kovex Sample Industries") && p.Contains("ALERT"));
                var pages = parts.Select(p => p.Split(' ')[0]).ToList();
                Assert.Equal("InvestOrdersPage", pages[pages.LastIndexOf("InvestTransactionDetailsPage") + 1]);
            });
        }

        [Fact]
        public async Task A_buy_past_the_cash_available_or_with_no_quantity_is_refused_and_opens_no_review()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var navigation = Recorder.Of<INavigationService>();
                container.RegisterSingleton(() => navigation);
                var account = (await container.Resolve<IOrbisServiceApiHandler>().GetInvestmentAccountsAsync()).SelfDirected[0];

                var pastCash = await OpenFormAsync(container, account, "40");
                Assert.False(pastCash.NumberOfSharesIsValid);
                pastCash.GoToReviewPageCommand.Execute(null);
                var noShares = await OpenFormAsync(container, account, "");
                Assert.False(noShares.NumberOfSharesIsValid);
                noShares.GoToReviewPageCommand.Execute(null);
                // As the form opens: no shares typed and no sheet chosen yet.
                (await OpenFormAsync(container, account, null)).GoToReviewPageCommand.Execute(null);

                await Task.Delay(1000);
                Assert.DoesNotContain(Recorder.CallsOf(navigation), c => c.Name == nameof(INavigationService.GoToAsync));
            });
        }

        [Fact]
        public async Task An_accounts_activity_lists_its_orders_and_a_search_that_matches_none_shows_no_results()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var account = (await container.Resolve<IOrbisServiceApiHandler>().GetInvestmentAccountsAsync()).SelfDirected[0];
                var activity = container.Resolve<InvestTransactionsViewModel>();
                activity.ApplyQueryAttributes(new Dictionary<string, string> { [Udb.Mobile.Core.Standards.Queries.Account] = JsonConvert.SerializeObject(account) });
                activity.InitializeCommands();
                activity.Initialize();

                var transactions = await WaitForAsync(() => activity.Transactions);
                var open = Assert.Single(transactions, t => t.RelatedSymbol == "KVX");
                Assert.Equal(("Buy", "5 shares of KVX", "Open"), (open.Title, open.Subtitle, open.RightSubtitle));

                activity.SearchText = "kvx";
                activity.SearchCommand.Execute(null);
                Assert.True(activity.IsSearchResultsListVisible);
                Assert.Equal("KVX", Assert.Single(activity.TransactionsFilter).RelatedSymbol);
                activity.SearchText = "no such stock";
                activity.SearchCommand.Execute(null);
                Assert.True(activity.IsNoResultsLabelVisible);
                Assert.False(activity.IsSearchResultsListVisible);
            });
        }

        [Fact]
        public async Task A_stock_search_lists_the_instruments_whose_name_or_symbol_holds_the_text_and_one_that_matches_none_shows_no_results()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // The message centre's handler, which the search takes and never calls, stays out of the build.
                container.RegisterSingleton(() => Recorder.Of<IMessageCenterApiHandler>());
                // The iOS host's service, which the app's delegate registers.
                container.RegisterSingleton(() => Recorder.Of<Jalvitor.Integration.TalvoNix.DependencyServices.ITalvoNix>());
                var search = container.Resolve<SearchStocksViewModel>();
                search.InitializeCommands();

                search.OnSearchStocksCommand.Execute("kovex");
                var found = Assert.Single(await WaitForAsync(() => search.SearchResults));
                Assert.Equal(("Kovex Sample Industries", "(KVX)"), (found.ItemTitle, found.ItemSubTitle));
                Assert.True(search.IsSearchResultsListVisible);

                search.OnSearchStocksCommand.Execute("no such company");
                await WaitForAsync(() => search.IsNoResultsLabelVisible ? search : null);
                Assert.False(search.IsSearchResultsListVisible);
            });
        }

        /// <summary>
        /// The buy form opened on JLV in the account, the quote loaded, and the shares typed (the
        /// form checks an entry against the one before it, so it is typed twice); with no shares, as
        /// it opens, before either.
        /// </summary>
        private static async Task<BuyAndSellStockViewModel> OpenFormAsync(IAppContainer container, Udb.Models.Accounts.SelfDirectedTradingAccount account, string shares)
        {
            var form = container.Resolve<BuyAndSellStockViewModel>();
            form.InitializeCommands();
            form.OnNavigating<object>(new Dictionary<string, object>
            {
                [RouteConstants.IsBuyStockKey] = true,
                [RouteConstants.PositionKey] = new PortfolioPositionModel { Symbol = "JLV", MarketValue = 48.36m, AccountNumber = account.AccountNumber, InvesmentAccount = account }
            });
            form.OnAppearing();
            if (shares == null)
                return form;
            await form.UpdateEquityAsync();
            form.NumberOfShares = shares;
            form.NumberOfSharesTextAction(shares);
            form.NumberOfSharesTextAction(shares);
            return form;
        }

        private static async Task<T> WaitForAsync<T>(Func<T> value) where T : class
        {
            for (var i = 0; i < 100; i++)
            {
                if (value() is T found)
                    return found;
                await Task.Delay(100);
            }
            throw new TimeoutException();
        }
    }
}
