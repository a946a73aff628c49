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

        /// <summary>
        /// From the start on a day-first device (en-GB): the list reads its month-first range whatever the
        /// device's culture, and shows jdoe's statements.
        /// </summary>
        [Fact]
        public async Task A_day_first_device_lists_the_statements()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, new System.Collections.Generic.Dictionary<string, string> { ["LANG"] = "en_GB.UTF-8", ["LC_ALL"] = "en_GB.UTF-8" }, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Statements & Documents", "tap Statements & Documents", "until Statement November 2026", "wait 500", "screen", "quit"
                }));

                Assert.Contains("Statement November 2026", screens.Split("=== ").Last(part => part.StartsWith("StatementsDocumentsPage")));
            });
        }

        /// <summary>
        /// From the start: the filter screen's document type row opens the type filter, then the year filter; the
        /// list then shows the tax documents of the year chosen alone, the year of the form (of 320 days ago: the
        /// current year, or early in a year the one before; older than the eight months shown at first), no statement.
        /// </summary>
        [Fact]
        public async Task The_filters_show_the_documents_of_the_chosen_type_and_year()
        {
            var formYear = DateTime.Today.AddDays(-320).Year;
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Statements & Documents", "tap Statements & Documents", "until Statement November 2026",
                    "tap StatementsDocumentsFilters", "until StatementsDocumentsFiltersPage", "tap DocumentType", "until Tax Documents", "tap Tax Documents", "tap StatementsDocumentsFiltersSeeResults",
                    "until Current year", "tap " + (formYear == DateTime.Today.Year ? "Current year" : formYear.ToString()), "tap StatementsDocumentsFiltersSeeResults", "until Form 1099-INT 2025", "wait 500", "screen", "quit"
                }));

                var list = screens.Split("=== ").Last();
                Assert.StartsWith("StatementsDocumentsPage", list);
                Assert.Contains("Form 1099-INT 2025", list);
                Assert.DoesNotContain("Statement November 2026", list);
            });
        }

        /// <summary>
        /// From the start: the filter screen's accounts row lists the accounts, all chosen; without the
        /// checking account, See results shows the list without its statement (the documents are asked
        /// for again for the accounts chosen, no other filter needed); back on the filter screen, a tab
        /// leaves it a second time and opens.
        /// </summary>
        [Fact]
        public async Task The_accounts_filter_leaves_out_the_documents_of_an_account_not_chosen()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Statements & Documents", "tap Statements & Documents", "until Statement November 2026",
                    "tap StatementsDocumentsFilters", "until StatementsDocumentsFiltersPage", "tap Accounts", "until High Yield Savings", "tap 1000000001",
                    "tap StatementsDocumentsFiltersSeeResults", "until StatementsDocumentsPage in AppShell", "wait 2000", "screen",
                    "back", "until StatementsDocumentsFiltersPage", "tap planItemKey", "until PlanPage", "wait 500", "screen", "quit"
                }));

                var parts = screens.Split("=== ");
                Assert.Contains("[1000000001] CheckBox \"unchecked\"", parts.Last(part => part.StartsWith("StatementsDocumentsAccountsFilterPage")));
                Assert.StartsWith("PlanPage", parts.Last());
                Assert.DoesNotContain("NullReferenceException", screens);
                var list = parts.Last(part => part.StartsWith("StatementsDocumentsPage"));
                Assert.StartsWith("StatementsDocumentsPage", list);
                Assert.DoesNotContain("Statement November 2026", list);
            });
        }

        /// <summary>
        /// From the start: jsmith opens his statements (none) and signs out; jdoe, signed in next, sees
        /// her own statements, not the list held for him.
        /// </summary>
        [Fact]
        public async Task After_a_sign_out_the_next_user_sees_her_own_statements()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignInWithCode(backend, "jsmith", "Secret123!", "Basic Checking").TakeWhile(line => line != "screen")
                    .Concat(new[] { "tap LeftIconHamburgerAutomationId", "until Statements & Documents", "tap Statements & Documents", "until StatementsDocumentsPage", "wait 2000", "back", "until HomePage",
                        "tap LeftIconHamburgerAutomationId", "until Log Out", "tap Log Out", "until Logout", "tap Logout", "until LoginPage" })
                    .Concat(StartTests.SignInWithCode(backend, "jdoe", "Passw0rd!", "Everyday Checking").TakeWhile(line => line != "screen"))
                    .Concat(new[] { "tap LeftIconHamburgerAutomationId", "until Statements & Documents", "tap Statements & Documents", "until StatementsDocumentsPage", "wait 3000", "screen", "quit" }));

                var list = screens.Split("=== ").Last();
                Assert.StartsWith("StatementsDocumentsPage", list);
                Assert.Contains("Statement November 2026", list);
            });
        }
    }
}