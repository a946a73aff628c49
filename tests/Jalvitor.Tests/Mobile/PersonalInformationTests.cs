/*
 * Runs the whole program against BackendStandIn. Each test passes a list of script steps to
 * StartTests.SignedInThen and StartTests.RunProgramAsync and gets back one text of screen dumps.
 * The steps open the menu, tap the profile row, and wait for a value on the personal information
 * page before acting, so the details are loaded first. A step is "tap", "type", "until", "wait",
 * "screen", "back" or "quit" followed by its target. Assertions split the dumps on "=== " or take
 * the text from the last "=== ", then look for a page name at the start and for element lines such
 * as [Id] Label "text".
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The menu's profile row opens the personal information screen with the customer's details
    /// from the back end's stand-in, each phone on file listed once; its mobile phone row opens the phone screen, which keeps its
    /// submit off for a malformed number and saves a valid one, shown on the screen after; the home
    /// phone row's screen sends any number, and the back end refuses a malformed one; the dependents
    /// row offers its choices with none on file and saves the number picked; the marital status row keeps
    /// its submit off until the dependents are given, and with a status on file offers it first and saves changed dependents; the annual income row's picker saves the range
    /// picked, shown when it opens again; the alternate phone row's screen refuses a short number, saves a
    /// full one and deletes the alternate phone; the add phone row's form stays for a malformed number and
    /// a valid one fills the first empty slot (mobile, home, work), none left being told; the add e-mail row, with a primary on file, saves the alternate; the alternate e-mail row's
    /// screen tells a malformed address and saves a valid one after the risk prompt; the work phone row's
    /// screen keeps its submit off for a short number and saves a full one; the employment rows open the
    /// employment screen with the member's employment, whose submit saves the occupation and employer
    /// picked, shown after and when it opens again; the date of birth row opens its screen.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PersonalInformationTests
    {
        /// <summary>
        /// Follows the profile row to the mobile phone screen, submits a number two digits short
        /// and then a full one, and checks the summary before and after.
        /// </summary>
        [Fact]
        public async Task The_menu_opens_the_personal_information_and_a_changed_phone_is_saved_and_shown()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Only the third element of the returned tuple, the screen dumps, is used.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until jane.doe@example.com",
                    "tap PrimaryPhoneButton", "until PrimaryPhoneNumberPage",
                    "type PrimaryPhoneEntry (555) 555-01", "tap PrimaryPhoneSubmitButton", "wait 1000", "screen",
                    "type PrimaryPhoneEntry (555) 555-0199", "tap PrimaryPhoneSubmitButton",
                    "until [PrimaryPhoneValue] Label \"(555) 555-0199\"", "screen", "quit"
                }));
                // Splitting on "=== " leaves each dump starting with its page name, which
                // StartsWith checks below.
                var parts = screens.Split("=== ");
                // The first personal information dump shows the details as loaded, before any
                // change.
                var shown = parts.First(p => p.StartsWith("PersonalInformationPage", StringComparison.Ordinal));
                var refused = parts.Last(p => p.StartsWith("PrimaryPhoneNumberPage", StringComparison.Ordinal) && p.Contains("(555) 555-01\""));

                Assert.Contains("[PrimaryEmailValue] Label \"jane.doe@example.com\"", shown);
                // This number is the mobile phone on file before the change.
                Assert.Contains("[PrimaryPhoneValue] Label \"(555) 555-0142\"", shown);
                // After the valid submit the last dump must be back on the summary, with the new
                // number in place of the old one.
                Assert.StartsWith("PersonalInformationPage", parts.Last());
                Assert.Contains("[PrimaryPhoneValue] Label \"(555) 555-0199\"", parts.Last());
            });
        }

        /// <summary>
        /// Waits until the alternate phone label shows its number so every phone row has been
        /// filled before the dump.
        /// </summary>
        [Fact]
        public async Task The_personal_information_lists_each_phone_on_file_once()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until [AlternatePhoneValue] Label \"(555) 555-0163\"",
                    "wait 500", "screen", "quit"
                }));
                var shown = screens.Split("=== ").Last();

                Assert.StartsWith("PersonalInformationPage", shown);
                // Exactly one line may end with the "Alternate" label. A second line would mean a
                // phone on file was listed twice.
                Assert.Single(shown.Split('\n'), line => line.TrimEnd().EndsWith("Label \"Alternate\"", StringComparison.Ordinal));
            });
        }

        /// <summary>
        /// Sends a malformed address and then a valid one from the primary e-mail row. The valid
        /// submit goes through the risk prompt before the summary shows it.
        /// </summary>
        [Fact]
        public async Task The_primary_email_row_keeps_a_malformed_email_and_saves_a_valid_one_shown_after()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until jane.doe@example.com",
                    "tap PrimaryEmailButton", "until PrimaryEmailPage",
                    "type PrimaryEmailEntry jane.new@", "tap PrimaryEmailSubmitButton", "wait 1000", "screen",
                    "type PrimaryEmailEntry jane.new@example.com", "tap PrimaryEmailSubmitButton",
                    "until mobile.wrappertxt.acceptrisknstart", "tap mobile.wrappertxt.acceptrisknstart",
                    "until [PrimaryEmailValue] Label \"jane.new@example.com\"", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                // Pairs each dump with its index and takes the last e-mail page whose entry holds
                // the malformed text in quotes. The closing quote keeps the later full address
                // from matching.
                var typed = parts.Select((p, i) => (p, i)).Last(s => s.p.StartsWith("PrimaryEmailPage", StringComparison.Ordinal) && s.p.Contains("\"jane.new@\"")).i;

                // The dump right after that one is still the e-mail page, so the malformed submit
                // did not leave the screen.
                Assert.StartsWith("PrimaryEmailPage", parts[typed + 1]);
                Assert.StartsWith("PersonalInformationPage", parts.Last());
                Assert.Contains("[PrimaryEmailValue] Label \"jane.new@example.com\"", parts.Last());
            });
        }

        /// <summary>
        /// The add e-mail step taps an element by the script's "#" form, then types an alternate
        /// while a primary is on file.
        /// </summary>
        [Fact]
        public async Task The_add_email_row_with_a_primary_on_file_saves_the_alternate_and_keeps_the_primary()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until jane.doe@example.com",
                    "tap #75", "until PrimaryEmailPage", "type PrimaryEmailEntry jane.alt@example.com", "tap PrimaryEmailSubmitButton",
                    "until mobile.wrappertxt.acceptrisknstart", "tap mobile.wrappertxt.acceptrisknstart",
                    "until [AlternateEmailValue] Label \"jane.alt@example.com\"", "screen", "quit"
                }));
                var last = screens.Split("=== ").Last();

                Assert.Contains("[AlternateEmailValue] Label \"jane.alt@example.com\"", last);
                // The primary is checked too, so saving the alternate must not replace it.
                Assert.Contains("[PrimaryEmailValue] Label \"jane.doe@example.com\"", last);
                // A single "Alternate Email" label line means the saved alternate did not add a
                // second row.
                Assert.Single(last.Split('\n'), line => line.TrimEnd().EndsWith("Label \"Alternate Email\"", StringComparison.Ordinal));
            });
        }

        /// <summary>
        /// Submits a malformed alternate address and waits for the alert, then goes back and
        /// submits a valid one that passes the risk prompt.
        /// </summary>
        [Fact]
        public async Task The_alternate_email_row_tells_a_malformed_email_and_saves_a_valid_one_shown_after()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until jane.doe@example.com",
                    "tap AlternateEmailButton", "until AlternateEmailEntry", "type AlternateEmailEntry jane.other@", "tap AlternateEmailSubmitButton",
                    "until ALERT", "screen", "back", "type AlternateEmailEntry jane.other@example.com", "tap AlternateEmailSubmitButton",
                    "until mobile.wrappertxt.acceptrisknstart", "tap mobile.wrappertxt.acceptrisknstart",
                    "until [AlternateEmailValue] Label \"jane.other@example.com\"", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                // Picks the last dump holding both the malformed entry text and an alert, which is
                // the refusal.
                var told = parts.Last(p => p.Contains("\"jane.other@\"", StringComparison.Ordinal) && p.Contains("ALERT", StringComparison.Ordinal));

                Assert.StartsWith("UpdateAlternateEmailPage", told);
                // The risk prompt must not appear for the malformed address: only the valid one
                // reaches it.
                Assert.DoesNotContain("mobile.wrappertxt.acceptrisknstart", told);
                Assert.StartsWith("PersonalInformationPage", parts.Last());
                Assert.Contains("[AlternateEmailValue] Label \"jane.other@example.com\"", parts.Last());
            });
        }

        /// <summary>
        /// Types a short work number and dumps the screen without submitting, then types and
        /// submits a full one.
        /// </summary>
        [Fact]
        public async Task The_work_phone_row_saves_the_number_typed_shown_after()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until jane.doe@example.com",
                    "tap WorkPhoneButton", "until WorkPhoneEntry", "type WorkPhoneEntry (555) 555-01", "wait 300", "screen",
                    "type WorkPhoneEntry (555) 555-0177", "tap WorkPhoneSubmitButton",
                    "until [WorkPhoneValue] Label \"(555) 555-0177\"", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                // The dump showing the short entry must show the submit button disabled, so a
                // short number cannot be sent.
                Assert.Contains("[WorkPhoneSubmitButton] Button (disabled)", parts.Last(p => p.Contains("[WorkPhoneEntry] Entry \"(555) 555-01\"", StringComparison.Ordinal)));

                // The work phone label starts empty on the first summary dump, so the saved number
                // comes from this test.
                Assert.Contains("[WorkPhoneValue] Label \"\"", parts.First(p => p.StartsWith("PersonalInformationPage", StringComparison.Ordinal)));
                Assert.StartsWith("PersonalInformationPage", parts.Last());
                Assert.Contains("[WorkPhoneValue] Label \"(555) 555-0177\"", parts.Last());
            });
        }

        /// <summary>
        /// Opens the employment screen from the status row, goes back, and opens it again from the
        /// occupation row, dumping it the second time.
        /// </summary>
        [Fact]
        public async Task The_employment_rows_open_the_employment_screen_with_the_members_employment()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until jane.doe@example.com",
                    "tap EmploymentStatusButton", "until EmploymentInformationPage", "wait 500", "back",
                    "until === PersonalInformationPage", "tap OccupationButton", "until EmployerEntry", "wait 500", "screen", "quit"
                }));
                var since = new DateTime(2018, 6, 1);
                // Counts whole years from the start date to today, taking one off when this year's
                // anniversary is still ahead. For example, a year difference of 7 with the
                // anniversary not yet reached gives 6, so the test keeps passing as years go by.
                var years = DateTime.Today.Year - since.Year - (since.AddYears(DateTime.Today.Year - since.Year) > DateTime.Today ? 1 : 0);
                // The substring keeps its leading "=== ", so the page check below includes that
                // prefix.
                var employment = screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal));

                // The summary shows the count with a " Years" suffix, while the employment
                // screen's label (checked below) holds the bare number.
                Assert.Contains($"[YearsEmployedValue] Label \"{years} Years\"", screens);
                // No alert may appear anywhere from the first personal information dump on, so
                // opening either row raised no error.
                Assert.DoesNotContain("ALERT", screens.Substring(screens.IndexOf("=== PersonalInformationPage", StringComparison.Ordinal)));
                Assert.StartsWith("=== EmploymentInformationPage", employment);
                Assert.Contains("[EmploymentStatusValue] Label \"Employed\"", employment);
                Assert.Contains("[EmployerEntry] Entry \"Acme Widgets\"", employment);
                Assert.Contains($"[YearsEmployedValue] Label \"{years}\"", employment);
            });
        }

        /// <summary>
        /// Picks an occupation and types an employer, submits, and then opens the employment screen
        /// again from the employer row to see the saved picks.
        /// </summary>
        [Fact]
        public async Task The_employment_screen_saves_the_occupation_and_employer_shown_after_and_when_opened_again()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until jane.doe@example.com",
                    "tap OccupationButton", "until EmployerEntry", "wait 500", "type OccupationPicker Teacher", "type EmployerEntry Harbor School",
                    "tap EmploymentSubmitButton", "until Label \"Harbor School\"", "wait 300", "screen",
                    "tap EmployerButton", "until [EmployerEntry] Entry \"Harbor School\"", "wait 300", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                // The last summary dump comes from just after the submit, before the screen is
                // opened again.
                var shown = parts.Last(p => p.StartsWith("PersonalInformationPage", StringComparison.Ordinal));

                Assert.Contains("Label \"Teacher\"", shown);
                Assert.Contains("Label \"Harbor School\"", shown);
                Assert.StartsWith("EmploymentInformationPage", parts.Last());
                // The reopened screen's picker still holds the saved occupation.
                Assert.Contains("[OccupationPicker] Picker \"Teacher\"", parts.Last());
            });
        }

        /// <summary>
        /// Adds three numbers in turn. The first is malformed and keeps the form open; then a valid
        /// one goes into the home slot and another into the work slot. A final add finds no empty
        /// slot and raises an alert.
        /// </summary>
        [Fact]
        public async Task The_add_phone_row_keeps_its_form_for_a_malformed_number_and_fills_the_first_empty_slot_then_tells_none_is_left()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until jane.doe@example.com",
                    "tap AddPhoneButton", "until AddPhoneNumberPage",
                    "type AddPhoneNumberEntry 555-01", "tap AddPhoneNumberSubmitButton", "wait 1000", "screen",
                    "type AddPhoneNumberEntry (555) 555-0188", "tap AddPhoneNumberSubmitButton", "until [HomePhoneValue] Label \"(555) 555-0188\"",
                    "tap AddPhoneButton", "until AddPhoneNumberPage", "type AddPhoneNumberEntry (555) 555-0177", "tap AddPhoneNumberSubmitButton",
                    "until [WorkPhoneValue] Label \"(555) 555-0177\"",
                    "tap AddPhoneButton", "until AddPhoneNumberPage", "type AddPhoneNumberEntry (555) 555-0166", "tap AddPhoneNumberSubmitButton",
                    "until ALERT", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                // Finds the last add-phone dump whose entry shows the malformed text, to check the
                // dump that follows it.
                var typed = parts.Select((p, i) => (p, i)).Last(s => s.p.StartsWith("AddPhoneNumberPage", StringComparison.Ordinal) && s.p.Contains("[AddPhoneNumberEntry] Entry \"555-01\"")).i;

                Assert.StartsWith("AddPhoneNumberPage", parts[typed + 1]);
                Assert.StartsWith("PersonalInformationPage", parts.Last());
                // The alert for the full slots appears over the summary, not on the add-phone
                // form.
                Assert.Contains("ALERT", parts.Last());
                // The mobile number on file is unchanged, so adds fill only the empty home and
                // work slots.
                Assert.Contains("[PrimaryPhoneValue] Label \"(555) 555-0142\"", parts.Last());
                Assert.Contains("[HomePhoneValue] Label \"(555) 555-0188\"", parts.Last());
                Assert.Contains("[WorkPhoneValue] Label \"(555) 555-0177\"", parts.Last());
            });
        }

        /// <summary>
        /// Submits a short home number and then a full one, waiting on the summary label for the
        /// full number.
        /// </summary>
        [Fact]
        public async Task The_home_phone_row_refuses_a_malformed_number_and_saves_a_valid_one_shown_after()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until jane.doe@example.com",
                    "tap HomePhoneButton", "until HomePhonePage",
                    "type HomePhoneEntry (555) 555-01", "tap HomePhoneSubmitButton", "wait 1000", "screen",
                    "type HomePhoneEntry (555) 555-0177", "tap HomePhoneSubmitButton",
                    "until [HomePhoneValue] Label \"(555) 555-0177\"", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                // The closing quote makes this match only the short entry: "(555) 555-0177" has a
                // 7 after "01", not a quote.
                var refused = parts.Last(p => p.Contains("(555) 555-01\"", StringComparison.Ordinal));

                // That dump is still on the home phone page, so the short number did not return to
                // the summary.
                Assert.StartsWith("HomePhonePage", refused);
                Assert.StartsWith("PersonalInformationPage", parts.Last());
                Assert.Contains("[HomePhoneValue] Label \"(555) 555-0177\"", parts.Last());
            });
        }

        /// <summary>
        /// Picks a status and dumps the screen before typing dependents, then types a count and
        /// submits.
        /// </summary>
        [Fact]
        public async Task The_marital_status_row_saves_the_status_and_dependents_shown_after()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until jane.doe@example.com",
                    "tap MaritalStatusButton", "until MaritalStatusPage",
                    "type MaritalStatusPicker Married", "wait 300", "screen", "type DependentsEntry 2", "tap MaritalStatusSubmitButton",
                    "until [MaritalStatusValue] Label \"Married\"", "screen", "quit"
                }));
                var last = screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal));

                // While the dependents entry is still empty, the submit button must be disabled.
                Assert.Contains("[MaritalStatusSubmitButton] Button (disabled)", screens.Split("=== ").Last(p => p.Contains("[DependentsEntry] Entry \"\"", StringComparison.Ordinal)));
                Assert.StartsWith("=== PersonalInformationPage", last);
                Assert.Contains("[DependentsValue] Label \"2\"", last);
            });
        }

        /// <summary>
        /// Saves a status and dependents, then reopens the marital status screen, dumps it, and
        /// submits a changed count.
        /// </summary>
        [Fact]
        public async Task The_marital_status_row_offers_the_status_on_file_first_and_saves_changed_dependents()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until jane.doe@example.com",
                    "tap MaritalStatusButton", "until MaritalStatusPage", "type MaritalStatusPicker Married", "type DependentsEntry 2",
                    "tap MaritalStatusSubmitButton", "until [MaritalStatusValue] Label \"Married\"",
                    "tap MaritalStatusButton", "until MaritalStatusPage", "wait 300", "screen",
                    "type DependentsEntry 3", "tap MaritalStatusSubmitButton", "until [DependentsValue] Label \"3\"", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                // The reopened page is picked by its still-empty dependents entry, which marks the
                // dump taken before the new count was typed.
                var reopened = parts.Last(p => p.StartsWith("MaritalStatusPage", StringComparison.Ordinal) && p.Contains("[DependentsEntry] Entry \"\"", StringComparison.Ordinal));

                // On reopening the picker shows no selection, and its options list the status
                // saved before first.
                Assert.Contains("[MaritalStatusPicker] Picker \"\" options Married | Single", reopened);
                Assert.StartsWith("PersonalInformationPage", parts.Last());
                Assert.Contains("[MaritalStatusValue] Label \"Married\"", parts.Last());
                Assert.Contains("[DependentsValue] Label \"3\"", parts.Last());
            });
        }

        /// <summary>
        /// The wait matches an ALERT line right below the employer address button's line in the
        /// dump, and the "back" after it comes before the next wait for the saved count.
        /// </summary>
        [Fact]
        public async Task The_dependents_row_offers_the_choices_with_none_on_file_and_saves_the_number_picked()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until jane.doe@example.com",
                    "tap DependentsButton", "until DependentsPage", "wait 1000",
                    "type DependentsPicker 3", "tap DependentsSubmitButton", "until [EmployerAddressButton] Button\n  ALERT", "back",
                    "until [DependentsValue] Label \"3\"", "screen", "quit"
                }));
                // The last dump keeps its "=== " prefix, which the StartsWith below expects.
                var last = screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal));

                Assert.StartsWith("=== PersonalInformationPage", last);
                Assert.Contains("[DependentsValue] Label \"3\"", last);
            });
        }

        /// <summary>
        /// The summary label shows the saved range as its lower bound, 25000. The screen is opened
        /// again only after that label appears.
        /// </summary>
        [Fact]
        public async Task The_annual_income_row_saves_the_range_picked_shown_when_reopened()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until jane.doe@example.com",
                    "tap AnnualIncomeButton", "until AnnualIncomePage", "wait 1000",
                    "type AnnualIncomePicker $25,000 - $49,999", "tap AnnualIncomeSaveButton",
                    "until [AnnualIncomeValue] Label \"25000\"", "tap AnnualIncomeButton", "until AnnualIncomePage", "wait 1000", "screen", "quit"
                }));

                // The reopened picker shows the saved range as its value, and its option list
                // starts with the two lowest ranges.
                Assert.Contains("[AnnualIncomePicker] Picker \"$25,000 - $49,999\" options 0 - $9,999 | $10,000 - $24,999", screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal)));
            });
        }

        /// <summary>
        /// Types five digits and waits for the "less than 10 digits" message, then deletes the
        /// alternate phone and waits for its label to empty.
        /// </summary>
        [Fact]
        public async Task The_alternate_phone_row_refuses_a_short_number_and_deletes_the_alternate_phone()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until [AlternatePhoneValue] Label \"(555) 555-0163\"",
                    "tap AlternatePhoneButton", "until AlternatePhonePage",
                    "type AlternatePhoneEntry 55501", "until less than 10 digits", "screen",
                    "tap AlternatePhoneDeleteButton", "until ALERT", "back",
                    "until [AlternatePhoneValue] Label \"\"", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                var refused = parts.Last(p => p.StartsWith("AlternatePhonePage", StringComparison.Ordinal));

                // The message must be on the last alternate phone dump, which is the one taken
                // after the short entry.
                Assert.Contains("less than 10 digits", refused);
                Assert.StartsWith("PersonalInformationPage", parts.Last());
                // The old alternate number appears nowhere on the final summary, not only not in
                // its own row.
                Assert.DoesNotContain("(555) 555-0163", parts.Last());
            });
        }

        /// <summary>
        /// Ten digits are typed unformatted, and the wait succeeds only once the summary shows them
        /// formatted with parentheses and a dash.
        /// </summary>
        [Fact]
        public async Task The_alternate_phone_row_saves_a_full_number_shown_after()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until [AlternatePhoneValue] Label \"(555) 555-0163\"",
                    "tap AlternatePhoneButton", "until AlternatePhonePage", "type AlternatePhoneEntry 5555550166", "tap AlternatePhoneSubmitButton",
                    "until ALERT", "back", "until [AlternatePhoneValue] Label \"(555) 555-0166\"", "screen", "quit"
                }));

                Assert.StartsWith("=== PersonalInformationPage", screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal)));
            });
        }

        /// <summary>
        /// Waits for the birth date label on the summary before tapping its row, so the date is
        /// loaded.
        /// </summary>
        [Fact]
        public async Task The_date_of_birth_row_opens_its_screen_with_the_date_on_file()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until [DOBValue] Label \"04/12/1985\"",
                    "tap DOBButton", "until DOBSubmitButton", "wait 500", "screen", "quit"
                }));
                var page = screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal));

                Assert.StartsWith("=== DOBPage", page);
                // The screen shows the month without the leading zero that the summary row's label
                // has.
                Assert.Contains("Label \"4/12/1985\"", page);
            });
        }

        /// <summary>
        /// The ZIP field is reached through the script's "#" form, and a five-digit ZIP is typed
        /// before the submit.
        /// </summary>
        [Fact]
        public async Task The_address_row_saves_the_address_typed_shown_after()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until [AddressValue] Label \"100 Main St\"",
                    "tap AddressButton", "until AddressSubmitButton", "wait 500",
                    "type StreetAddress 200 Oak Ave", "type CityAutomationId Chicago", "type #8 60601", "tap AddressSubmitButton",
                    "until ALERT", "back", "until [AddressValue] Label \"200 Oak Ave\"", "screen", "quit"
                }));
                var last = screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal));

                Assert.StartsWith("=== PersonalInformationPage", last);
                Assert.Contains("[AddressValue] Label \"200 Oak Ave\"", last);
            });
        }

        /// <summary>
        /// Same steps as the saving test, but with a four-digit ZIP, which the back end refuses.
        /// </summary>
        [Fact]
        public async Task The_address_row_tells_a_refused_address_and_keeps_the_one_on_file()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Your Name", "tap Your Name", "until [AddressValue] Label \"100 Main St\"",
                    "tap AddressButton", "until AddressSubmitButton", "wait 500",
                    "type StreetAddress 200 Oak Ave", "type CityAutomationId Chicago", "type #8 6060", "tap AddressSubmitButton",
                    "until ALERT", "back", "until === PersonalInformationPage", "wait 1000", "screen", "quit"
                }));
                var last = screens.Substring(screens.LastIndexOf("=== ", StringComparison.Ordinal));

                // The error text is searched over all dumps, since the alert is shown before
                // "back" returns to the summary.
                Assert.Contains("ALERT \"Error\\nThe ZIP code must be five digits.\"", screens);
                Assert.StartsWith("=== PersonalInformationPage", last);
                // The summary still shows the street on file, so the refused address was not
                // saved.
                Assert.Contains("[AddressValue] Label \"100 Main St\"", last);
            });
        }
    }
}
