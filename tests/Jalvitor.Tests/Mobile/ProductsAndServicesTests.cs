using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The menu's Products &amp; Services row lists the products by area (the content the app
    /// ships), and an area's row opens it in the content modal with its description and button.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ProductsAndServicesTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_menu_lists_the_products_by_area_and_a_row_opens_one()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Products & Services", "tap Products & Services", "until Borrow",
                    "tap Borrow", "until AssetModalPage", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("ProductAndServicesPage", StringComparison.Ordinal) && p.Contains("Bank") && p.Contains("Invest"));
                var last = parts.Last();
                Assert.StartsWith("AssetModalPage \"Borrow\"", last);
                Assert.Contains("Auto, personal and home loans", last);
                Assert.Contains("Button \"Apply\"", last);
            });
        }
    }
}
