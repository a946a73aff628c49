using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The buy and sell form's order type sheet, from the start, against the back end's stand-in.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class InvestOrderSheetTests : HeadlessDeviceTests
    {
        /// <summary>
        /// The holding's stock page's buy button opens the form, a market order (no limit price shown);
        /// its order type button opens the order type sheet, which lists a buy's two rows (market and
        /// limit), whose second row (limit) closes the sheet and turns the form into a limit order (its
        /// limit price shown). A sell's sheet lists only the types the form takes (market, limit, stop
        /// limit: no stop or trailing stop), and its third (stop limit) shows the limit price too; the
        /// sell is placed at its limit (its details).
        /// </summary>
        [Fact]
        public async Task The_order_type_sheet_lists_the_order_types_the_form_takes_and_a_stop_limit_sell_is_placed_at_its_limit()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap investItemKey", "until Button \"Self-Directed Trading\"",
                    "tap Self-Directed Trading", "until Button \"JLV\"", "wait 1000",
                    "tap JLV", "until IndividualStockName", "wait 1000",
                    "tap BuyStockButton", "until BuyAndSellStockPage", "wait 2000", "screen",
                    "tap OrderTypeButton", "until BuyAndSellStockSheet", "until [2] Button", "screen",
                    "tap 2", "until LimitPriceLabel", "wait 1000", "screen",
                    "back", "until IndividualStockName", "wait 1000",
                    "tap SellStockButton", "until BuyAndSellStockPage", "wait 2000",
                    "tap OrderTypeButton", "until [3] Button", "screen",
                    "tap 3", "until StopLimit", "wait 1000", "type LimitPriceEntry 50", "type NumberOfSharesEntry 2", "screen",
                    "tap GoToReviewButton", "until BuyAndSellReviewPage", "wait 1000", "tap PlaceOrderButton", "until BuyAndSellConfirmationPage", "wait 2000",
                    "tap StockOrderDetailsButton", "until InvestTransactionDetailsPage", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                var form = parts.First(p => p.StartsWith("BuyAndSellStockPage", StringComparison.Ordinal) && p.Contains("[OrderTypeButton]"));
                Assert.DoesNotContain("[LimitPriceLabel]", form);
                var sheets = parts.Where(p => p.StartsWith("BuyAndSellStockSheet in modal", StringComparison.Ordinal) && p.Contains("[2] Button")).ToList();
                Assert.Contains("[1] Button", sheets.First());
                Assert.DoesNotContain("[3] Button", sheets.First());
                var limit = parts.Last(p => p.StartsWith("BuyAndSellStockPage", StringComparison.Ordinal) && p.Contains("Label \"Limit\""));
                Assert.Contains("[LimitPriceLabel] Label \"$0.00\"", limit);
                Assert.Contains("[3] Button", sheets.Last());
                Assert.DoesNotContain("[4] Button", sheets.Last());
                var stopLimit = parts.Last(p => p.StartsWith("BuyAndSellStockPage", StringComparison.Ordinal));
                Assert.Contains("Label \"StopLimit\"", stopLimit);
                Assert.Contains("[LimitPriceLabel] Label \"$50.00\"", stopLimit);
                var details = parts.Last(p => p.StartsWith("InvestTransactionDetailsPage", StringComparison.Ordinal));
                Assert.Contains("Label \"StopLimit\"", details);
                Assert.Contains("Label \"$50.00\"", details);
                Assert.Contains("Label \"$100.00\"", details);
            });
        }

        /// <summary>
        /// The sheet shows over the form, which does not appear again as it closes: a limit buy's good
        /// until sheet, its second row chosen, leaves the form on its limit (45.00) and shares (10) and shows
        /// the row (Cancelled), and the order is placed as a limit order at that limit (its details).
        /// </summary>
        [Fact]
        public async Task A_sheet_closing_leaves_the_forms_limit_order_which_is_placed_at_its_limit()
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
                    "type LimitPriceEntry 45", "type NumberOfSharesEntry 1", "type NumberOfSharesEntry 10",
                    "tap GoodUntilButton", "until BuyAndSellStockSheet", "until [2] Button", "tap 2", "until BuyAndSellStockPage", "wait 1000", "screen",
                    "tap GoToReviewButton", "until BuyAndSellReviewPage", "wait 1000", "tap PlaceOrderButton", "until BuyAndSellConfirmationPage", "wait 2000",
                    "tap StockOrderDetailsButton", "until InvestTransactionDetailsPage", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                var form = parts.Last(p => p.StartsWith("BuyAndSellStockPage", StringComparison.Ordinal));
                Assert.Contains("Label \"Limit\"", form);
                Assert.Contains("[LimitPriceLabel] Label \"$45.00\"", form);
                Assert.Contains("[NumberOfSharesEntry] Entry \"10\"", form);
                Assert.Contains("Label \"Cancelled\"", form);
                var details = parts.Last(p => p.StartsWith("InvestTransactionDetailsPage", StringComparison.Ordinal));
                Assert.Contains("Label \"Limit\"", details);
                Assert.Contains("Label \"$450.00\"", details);
            });
        }
    }
}
