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
        /// limit price shown). A sell's sheet lists the five rows, and its fourth (stop limit) shows the
        /// limit price too.
        /// </summary>
        [Fact]
        public async Task The_order_type_sheet_lists_a_buys_or_a_sells_order_types_and_its_limit_and_stop_limit_rows_show_the_limit_price()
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
                    "tap OrderTypeButton", "until [5] Button", "screen",
                    "tap 4", "until StopLimit", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                var form = parts.First(p => p.StartsWith("BuyAndSellStockPage", StringComparison.Ordinal) && p.Contains("[OrderTypeButton]"));
                Assert.DoesNotContain("[LimitPriceLabel]", form);
                var sheets = parts.Where(p => p.StartsWith("BuyAndSellStockSheet in modal", StringComparison.Ordinal) && p.Contains("[2] Button")).ToList();
                Assert.Contains("[1] Button", sheets.First());
                Assert.DoesNotContain("[3] Button", sheets.First());
                var limit = parts.Last(p => p.StartsWith("BuyAndSellStockPage", StringComparison.Ordinal) && p.Contains("Label \"Limit\""));
                Assert.Contains("[LimitPriceLabel] Label \"$0.00\"", limit);
                Assert.Contains("[5] Button", sheets.Last());
                var stopLimit = parts.Last(p => p.StartsWith("BuyAndSellStockPage", StringComparison.Ordinal));
                Assert.Contains("Label \"StopLimit\"", stopLimit);
                Assert.Contains("[LimitPriceLabel] Label \"$0.00\"", stopLimit);
            });
        }
    }
}
