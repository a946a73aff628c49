using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// From the start: signed in, the menu's Documents row opens the statements and documents list,
    /// which shows jdoe's statements of the last eight months from the back end's stand-in (not the one
    /// of a year ago); a statement opens in the document viewer.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class StatementsDocumentsTests
    {
        [Fact]
        public async Task The_menu_lists_the_statements_and_one_opens_in_the_viewer()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Statements & Documents", "tap Statements & Documents", "until Statement November 2026", "wait 500", "screen",
                    "tap Statement November 2026", "wait 2000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                var list = parts.Last(part => part.StartsWith("StatementsDocumentsPage"));
                Assert.Contains("Statement November 2026", list);
                Assert.DoesNotContain("Statement November 2025", list);
                Assert.StartsWith("PdfViewer", parts.Last());
            });
        }
    }
}
