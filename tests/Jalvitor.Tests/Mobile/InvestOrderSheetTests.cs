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
        /// its order type button opens the order type sheet, whose second row (limit) closes the sheet
        /// and turns the form into a limit order (its limit price shown).
        /// </summary>
        [Fact]
        public async Task The_order_type_sheet_lists_a_buys_order_types_and_its_limit_row_makes_the_form_a_limit_order()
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
                    "tap 2", "until LimitPriceLabel", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                var form = parts.First(p => p.StartsWith("BuyAndSellStockPage", StringComparison.Ordinal) && p.Contains("[OrderTypeButton]"));
                Assert.DoesNotContain("[LimitPriceLabel]", form);
                var sheet = parts.Last(p => p.StartsWith("BuyAndSellStockSheet in modal", StringComparison.Ordinal));
                Assert.Contains("[1] Button", sheet);
                Assert.Contains("[2] Button", sheet);
                var limit = parts.Last(p => p.StartsWith("BuyAndSellStockPage", StringComparison.Ordinal));
                Assert.Contains("[LimitPriceLabel] Label \"$0.00\"", limit);
            });
        }
    }
}
