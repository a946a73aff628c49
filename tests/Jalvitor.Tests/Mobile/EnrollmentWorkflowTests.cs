using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// An application in progress continues from its details at the step it was left at: the investment preferences,
    /// listed from the catalog, whose choices the next saves before going on to the workflow's next step; continued
    /// again, the step shows the choices saved.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class EnrollmentWorkflowTests
    {
        [Fact]
        public async Task The_investment_profile_picked_is_saved_and_the_step_goes_on()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Everyday Savings",
                    "tap Everyday Savings", "until ViewApplicationButton", "tap ViewApplicationButton", "until ContinueApplicationButton",
                    "tap ContinueApplicationButton", "until Reinvest dividends", "wait 500",
                    "type TimeHorizonPicker Long term, over 10 years", "type RiskTolerancePicker Aggressive", "type DividendInstructionsPicker Pay dividends as cash",
                    "tap " + PreferencesNext, "until ApplicationDetailsVerifyPage", "wait 500", "screen",
                    "back", "wait 500", "back", "until ContinueApplicationButton", "wait 500",
                    "tap ContinueApplicationButton", "until Reinvest dividends", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                var reopened = parts.Last();

                Assert.Contains(parts, p => p.StartsWith("ApplicationDetailsVerifyPage"));
                Assert.StartsWith("ApplicationDetailsPreferencesPage", reopened);
                Assert.Contains("[TimeHorizonPicker] Picker \"Long term, over 10 years\"", reopened);
                Assert.Contains("[RiskTolerancePicker] Picker \"Aggressive\"", reopened);
                Assert.Contains("[DividendInstructionsPicker] Picker \"Pay dividends as cash\"", reopened);
            });
        }

        /// <summary>The preferences page's next button (its first button: it names no automation id).</summary>
        const string PreferencesNext = "#10";

        /// <summary>
        /// The applications left at the workflow's steps continue there, each step's screen opened by the route: the
        /// address, the employment (additional owner information), the financial information, the identity check and
        /// the review.
        /// </summary>
        [Fact]
        public async Task Applications_left_at_the_workflow_steps_continue_at_their_screens()
        {
            var steps = new[]
            {
                ("Money Market", "HomeAddressPage"), ("Student Checking", "AdditionalPersonalInfoPage"), ("Gold Checking", "FinancialInformationPage"),
                ("Premier Savings", "VerifyIdentityPage"), ("Home Equity Line", "ReviewPage")
            };
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var lines = new System.Collections.Generic.List<string> { "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications" };
                foreach (var (application, page) in steps)
                    lines.AddRange(new[]
                    {
                        "until " + application, "tap " + application, "until ViewApplicationButton", "tap ViewApplicationButton", "until ContinueApplicationButton",
                        "tap ContinueApplicationButton", "until " + page, "wait 500", "screen", "back", "wait 500", "back", "wait 500", "back"
                    });
                lines.Add("quit");
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, lines));
                var parts = screens.Split("=== ");

                Assert.All(steps, step => Assert.Contains(parts, p => p.StartsWith(step.Item2 + " in AppShell")));
                Assert.Contains(parts, p => p.StartsWith("HomeAddressPage") && p.Contains("[StreetAddress] Entry"));
                // The financial information step reads its application and lists the catalog's choices.
                Assert.Contains(parts, p => p.StartsWith("FinancialInformationPage") && p.Contains("[AnnualIncomeItems] Picker \"\" options Under $25,000 | $25,000 - $49,999"));
            });
        }

        /// <summary>
        /// The application left at its financial information (Gold Checking, a self-directed trading one) continues there:
        /// with picks missing, the warning's OK closes it and keeps the pick; all picked, Next goes on to the tax ID step.
        /// </summary>
        [Fact]
        public async Task The_financial_information_picked_goes_on_to_the_tax_id_step()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Gold Checking",
                    "tap Gold Checking", "until ViewApplicationButton", "tap ViewApplicationButton", "until ContinueApplicationButton",
                    "tap ContinueApplicationButton", "until $100,000 and over", "wait 1500",
                    "type AnnualIncomeItems $25,000 - $49,999", "tap FinancialInformationNext", "until DialogPopupButton", "tap OK", "wait 500",
                    "type TotalNetWorthItems $50,000 - $99,999", "type LiquidNetWorthItems $25,000 - $49,999", "type PrimaryFundingItems Savings",
                    "tap FinancialInformationNext", "until TaxIDPage", "wait 500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                // The income is typed only before the warning: the tax ID step is reached with it kept.
                Assert.StartsWith("TaxIDPage", parts.Last());
            });
        }

        /// <summary>
        /// The application left at the address continues there: the states fetched are the picker's options; an address
        /// the bank does not know yet (none of the seed's) is saved by its Next, which shows its change disclosure with
        /// that address, whose next goes on to the application's next workflow step (the additional owner information);
        /// continued again after each save, the step shows the address last saved, its street and suite as typed.
        /// </summary>
        [Fact]
        public async Task The_address_step_saves_the_address_entered_and_goes_on_to_the_next_step()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Money Market",
                    "tap Money Market", "until ViewApplicationButton", "tap ViewApplicationButton", "until ContinueApplicationButton",
                    "tap ContinueApplicationButton", "until HomeAddressState", "wait 500",
                    "type HomeAddressZipCode 62701", "type StreetAddress 200 Oak Ave", "type #11 Unit 4B", "type CityAutomationId Springfield", "type HomeAddressState IL", "screen",
                    "tap HomeAddressNext", "until ChangeDisclosurePartialPage", "wait 500", "screen",
                    "tap ChangeDisclosureNext", "until AdditionalPersonalInfoPage", "wait 1000", "screen",
                    "back", "until ContinueApplicationButton", "wait 500",
                    "tap ContinueApplicationButton", "until HomeAddressPage", "wait 1500", "screen",
                    "type StreetAddress 742 Evergreen Terrace", "type #13 Unit 9", "tap HomeAddressNext", "until ChangeDisclosurePartialPage", "wait 500",
                    "tap ChangeDisclosureNext", "until AdditionalPersonalInfoPage", "wait 1000", "back", "until ContinueApplicationButton", "wait 500",
                    "tap ContinueApplicationButton", "until HomeAddressPage", "wait 1500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                var step = parts.First(p => p.StartsWith("HomeAddressPage") && p.Contains("Picker \"IL\""));
                var disclosure = parts.First(p => p.StartsWith("ChangeDisclosurePartialPage"));

                Assert.Contains("[HomeAddressState] Picker \"IL\" options AL | AK", step);
                Assert.Contains("Label \"200 Oak Ave Apt. Unit 4B\"", disclosure);
                Assert.Contains(parts, p => p.StartsWith("AdditionalPersonalInfoPage in AppShell"));
                Assert.DoesNotContain("RelationshipQuestionsPage", screens);
                Assert.Contains(parts, p => p.StartsWith("HomeAddressPage") && p.Contains("Label \"200 Oak Ave Apt. Unit 4B\"") && p.Contains("[StreetAddress] Entry \"200 Oak Ave\"") && p.Contains("Entry \"Unit 4B\""));
                Assert.StartsWith("HomeAddressPage", parts.Last());
                Assert.Contains("[StreetAddress] Entry \"742 Evergreen Terrace\"", parts.Last());
                Assert.Contains("Entry \"Unit 9\"", parts.Last());
                Assert.Contains("[CityAutomationId] Entry \"Springfield\"", parts.Last());
                Assert.Contains("[HomeAddressZipCode] Entry \"62701\"", parts.Last());
            });
        }

        /// <summary>
        /// An address with no ZIP code is refused by the back end's cache: the step's Next alerts and stays.
        /// </summary>
        [Fact]
        public async Task The_address_step_refuses_an_address_without_a_ZIP_code()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Money Market",
                    "tap Money Market", "until ViewApplicationButton", "tap ViewApplicationButton", "until ContinueApplicationButton",
                    "tap ContinueApplicationButton", "until HomeAddressState", "wait 500",
                    "type StreetAddress 100 Main St", "type CityAutomationId Springfield", "type HomeAddressState IL",
                    "tap HomeAddressNext", "until ALERT", "wait 500", "screen", "quit"
                }));
                var last = screens.Split("=== ").Last();

                Assert.StartsWith("HomeAddressPage in AppShell", last);
                Assert.Contains("ALERT", last);
                Assert.DoesNotContain("RelationshipQuestionsPage", screens);
            });
        }

        /// <summary>
        /// An application left at a step the app has no screen for opens the enrollment's error screen; its save and
        /// exit leaves for Home, and the application stays in progress on the list.
        /// </summary>
        [Fact]
        public async Task Save_and_exit_leaves_the_application_in_progress()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Youth Savings",
                    "tap Youth Savings", "until ViewApplicationButton", "tap ViewApplicationButton", "until ContinueApplicationButton",
                    "tap ContinueApplicationButton", "until EnrollmentErrorPage", "wait 500", "tap CloseButtonAutomationId", "until HomePage", "wait 500", "screen",
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Youth Savings", "wait 500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("HomePage"));
                Assert.Matches("Button \"Youth Savings\"\\s+\\[#\\d+\\] Label \"Application In Progress\"", parts.Last());
            });
        }
    }
}
