/*
 * The tests drive the app with scripts of tap, type, until, wait and screen steps run against
 * BackendStandIn. Each script signs in through StartTests.SignedInThen and then follows the shared
 * ToPayees steps before its own. Every run's output is split on "=== " into screen dumps, each
 * starting with its page's name, and the assertions pick dumps by that prefix or by their text.
 * One test runs two programs against the same back end: the first makes a payment and the second
 * reads it back.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Bill pay from the start: a checking account's bill pay button opens the payees, a payee's pay
    /// button its payment, and the add button the payee search: a biller found there through its
    /// billing details, or the check payee's screen.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class BillPayTests
    {
        /// <summary>
        /// Opens the checking account, waits for its bill pay button, taps it, and then waits until
        /// the seeded payee City Power and Light is listed, so each test's own steps start on a
        /// loaded payees list.
        /// </summary>
        private static readonly string[] ToPayees = { "tap Everyday Checking", "until BillPayButton", "tap BillPayButton", "until City Power and Light" };

        [Fact]
        public async Task The_accounts_bill_pay_lists_the_payees_and_a_payee_is_paid_through_the_review_and_the_confirmations_close_shows_the_payees()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The one-second waits before each "screen" step let the review, the confirmation
                // and the payees load before they are dumped. The final back from the payees must
                // land on the account's screen.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, ToPayees).Concat(new[]
                {
                    "tap PayRecipient-501", "until PaymentAmountEntry", "type PaymentAmountEntry 45", "tap ReviewPaymentButton", "until ReviewPaymentPage",
                    "wait 1000", "screen", "tap SchedulePaymentButton", "until ConfirmScheduledPaymentPage", "wait 1000", "screen",
                    "tap CloseButtonAutomationId", "until RecipientsPage", "wait 1000", "screen", "back", "until AccountNameLabel", "wait 500", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                // Takes the last confirmation dump. The dumps after it, in output order, show what
                // Close and back led to.
                var confirmation = parts.Last(p => p.StartsWith("ConfirmScheduledPaymentPage"));
                // Keeps the dumps after the confirmation up to the account's page and takes the
                // last of them, which is the screen Close left. For example, [..., Confirm,
                // Recipients, BankProductDetail] gives Recipients.
                var closed = parts.SkipWhile(p => p != confirmation).Skip(1).TakeWhile(p => !p.StartsWith("BankProductDetailPage")).Last();

                Assert.Contains(parts, p => p.StartsWith("RecipientsPage") && p.Contains("Button \"City Power and Light\""));
                var review = parts.Last(p => p.StartsWith("ReviewPaymentPage"));
                Assert.Contains("[ReviewPaymentRecipientLabel] Label \"City Power and Light\"", review);
                Assert.Contains("[ReviewPaymentAccountLabel] Label \"Everyday Checking\"", review);
                Assert.Contains("[ReviewPaymentAmountLabel] Label \"$45.00\"", review);
                // The script never sets a date, so the review must show today's date in MM/dd/yyyy
                // form.
                Assert.Contains("[ReviewPaymentDateLabel] Label \"" + System.DateTime.Today.ToString("MM/dd/yyyy") + "\"", review);
                Assert.Contains("Label \"$45.00\"", confirmation);
                // Close ends the payment: the payees list shown, and back from it the account (the review and the form gone).
                Assert.StartsWith("RecipientsPage", closed);
                // The dump after back from the payees is the account's page, so the review and the
                // form are no longer on the stack.
                Assert.StartsWith("BankProductDetailPage", parts.Last());
            });
        }

        [Fact]
        public async Task A_payee_opens_on_its_details_its_edit_screen_and_a_payment_made_there_opens_from_its_history()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The first run schedules a $45 payment starting from the payee's details. A fresh
                // program on the same back end can then find that payment in the payee's history.
                var (_, _, paid) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, ToPayees).Concat(new[]
                {
                    "tap City Power and Light", "until RecipientDetailsPage", "wait 500", "screen", "tap RecipientPayButton", "until PaymentAmountEntry",
                    "type PaymentAmountEntry 45", "tap ReviewPaymentButton", "until ReviewPaymentPage", "wait 1000", "tap SchedulePaymentButton", "until ConfirmScheduledPaymentPage", "quit"
                }));
                // The second run opens the edit screen and goes back. It then opens the payment
                // history, waits for the $45.00 row and opens that payment's details.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, ToPayees).Concat(new[]
                {
                    "tap City Power and Light", "until RecipientDetailsPage", "tap RecipientEditButton", "until EditRecipientPage", "wait 500", "screen", "back", "wait 1000",
                    "until RecipientDetailsPage", "tap RecipientPaymentHistoryButton", "until $45.00", "wait 1000", "screen", "tap $45.00", "until PaymentDetailPage",
                    "wait 1000", "screen", "quit"
                }));
                // The details dump comes from the first run, which captured the payee's screen
                // before paying.
                var details = paid.Split("=== ").Last(p => p.StartsWith("RecipientDetailsPage"));
                var payment = screens.Split("=== ").Last();
                var edit = screens.Split("=== ").Last(p => p.StartsWith("EditRecipientPage"));

                Assert.Contains("[RecipientNicknameLabel] Label \"Electric\"", details);
                Assert.Contains("[RecipientAddressLabel] Label \"Springfield, IL\"", details);
                Assert.Contains("[RecipientEditNameEntry] Entry \"City Power and Light\"", edit);
                Assert.Contains("[RecipientEditNicknameEntry] Entry \"Electric\"", edit);
                // The edit screen must contain no FullScreenListItem element.
                Assert.DoesNotContain("FullScreenListItem", edit);
                // The history screen, dumped after its $45.00 row appeared, must show no alert.
                Assert.DoesNotContain("ALERT", screens.Split("=== ").Last(p => p.StartsWith("PaymentHistoryPage")));
                Assert.StartsWith("PaymentDetailPage", payment);
                Assert.Contains("Label \"$45.00\"", payment);
                Assert.Contains("Label \"Status:\"", payment);
                Assert.Contains("Label \"Processed\"", payment);
                // No label on the payment detail may show the literal text <value>.
                Assert.DoesNotContain("<value>", payment);
            });
        }

        /// <summary>
        /// A payee's edit: an empty name is refused (the screen stays); the name, nickname, street and account typed are
        /// saved, the confirmation shows them, its View Recipient opens the payee's screen showing them, and back on the
        /// payees the list shows the new name.
        /// </summary>
        [Fact]
        public async Task A_payees_edited_fields_are_saved_confirmed_and_shown_and_an_empty_name_is_refused()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The first save has the name entry typed as empty. The 1500 ms wait before its
                // dump gives a confirmation page time to appear if the save were accepted. The
                // name, nickname, city and account are then retyped and saved.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, ToPayees).Concat(new[]
                {
                    "tap City Power and Light", "until RecipientDetailsPage", "tap RecipientEditButton", "until EditRecipientPage", "wait 500",
                    "type RecipientEditNameEntry ", "tap RecipientEditSaveButton", "wait 1500", "screen",
                    "type RecipientEditNameEntry Metro Power", "type RecipientEditNicknameEntry Lights", "type RecipientEditCityEntry Shelbyville",
                    "type RecipientEditAccountEntry 55667788", "tap RecipientEditSaveButton", "until AddRecipientConfirmationPage", "wait 500", "screen",
                    "tap ViewRecipientButton", "until RecipientDetailsPage", "until Label \"Shelbyville, IL\"", "wait 500", "screen",
                    "back", "until RecipientsPage", "until Metro Power", "screen", "quit"
                }));
                var parts = screens.Split("=== ");

                // None of the dumps taken before Metro Power was typed may be a confirmation page,
                // which shows that the empty-name save went nowhere.
                Assert.DoesNotContain(parts.TakeWhile(p => !p.Contains("Entry \"Metro Power\"")), p => p.StartsWith("AddRecipientConfirmationPage"));
                var confirmation = parts.Last(p => p.StartsWith("AddRecipientConfirmationPage"));
                Assert.Contains("Label \"Metro Power\"", confirmation);
                Assert.Contains("Label \"Lights\"", confirmation);
                Assert.Contains("Label \"55667788\"", confirmation);
                // Only the city was typed, so the street, state and zip in this one address line
                // must be the payee's kept values, joined with the new city.
                Assert.Contains("Label \"100 Main Street, Shelbyville, IL 62701\"", confirmation);
                Assert.DoesNotContain("Dave&Busters", confirmation);
                var details = parts.Last(p => p.StartsWith("RecipientDetailsPage"));
                Assert.Contains("[RecipientNameLabel] Label \"Metro Power\"", details);
                Assert.Contains("[RecipientNicknameLabel] Label \"Lights\"", details);
                Assert.Contains("[RecipientAddressLabel] Label \"Shelbyville, IL\"", details);
                // Only the last four digits of 55667788 are shown, after a colon and a space.
                Assert.Contains("[RecipientAccountLabel] Label \": 7788\"", details);
                Assert.StartsWith("RecipientsPage", parts.Last());
                // The renamed payee keeps its id 501, so the same list button now shows the new
                // name.
                Assert.Contains("[Recipient-501] Button \"Metro Power\"", parts.Last());
            });
        }

        [Fact]
        public async Task A_payee_is_searched_among_the_billers_from_four_letters_then_added_by_check_and_listed()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The three-letter term "wir" is searched and dumped after a fixed wait rather
                // than an until step. The check payee's form is filled through positional ids (#7
                // to #12), and #15 submits it. Going back twice and reopening bill pay loads the
                // payees list fresh.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, ToPayees).Concat(new[]
                {
                    "tap AddRecipientButton", "until SearchRecipientPage", "wait 1000", "type SearchRecipientEntry wir", "tap SearchRecipientButton", "wait 1000",
                    "screen", "type SearchRecipientEntry wireless", "tap SearchRecipientButton", "until Northwind Wireless", "wait 500", "screen", "tap AddRecipientManuallyButton", "until AddCheckRecipientPage", "wait 1000",
                    "type #7 Harbor Water", "type #8 1 Harbor Drive", "type #10 San Diego", "type #12 92101", "tap #15", "until SearchRecipientPage", "wait 500",
                    "back", "until RecipientsPage", "wait 500", "back", "until BillPayButton", "wait 500", "tap BillPayButton", "until Harbor Water", "screen", "quit"
                }));
                var search = screens.Split("=== ").Last(p => p.StartsWith("SearchRecipientPage") && p.Contains("Northwind Wireless"));
                // This is the dump with "wir" in the entry. It still shows Metro Water Utility and
                // no Northwind Wireless, so a term shorter than four letters did not search.
                var tooShort = screens.Split("=== ").Last(p => p.StartsWith("SearchRecipientPage") && p.Contains("Entry \"wir\""));

                Assert.Contains("Label \"Metro Water Utility\"", tooShort);
                Assert.DoesNotContain("Northwind Wireless", tooShort);

                Assert.Contains("Label \"Columbus, OH\"", search);
                // With "wireless" searched, the results replace Metro Water Utility.
                Assert.DoesNotContain("Metro Water Utility", search);
                // The last dump is the reopened payees list, which must include the payee added by
                // check.
                Assert.Contains("Button \"Harbor Water\"", screens.Split("=== ").Last());
            });
        }

        [Fact]
        public async Task A_searched_biller_is_added_through_its_billing_details_confirmed_and_listed_and_an_account_the_biller_refuses_adds_nothing()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The account number 12AB is sent first, and the script waits for the back end's
                // "not valid" reply before dumping. The valid 445566, with the nickname Phone,
                // then goes through to the confirmation.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, ToPayees).Concat(new[]
                {
                    "tap AddRecipientButton", "until SearchRecipientPage", "wait 1000", "type SearchRecipientEntry wireless", "tap SearchRecipientButton",
                    "until Northwind Wireless", "wait 500", "tap Northwind Wireless", "until BillingDetailsPage", "wait 500",
                    "type BillingDetailsAccountInputAutomationId 12AB", "tap BillingDetailsNextButton", "until not valid", "wait 500", "screen",
                    "type BillingDetailsAccountInputAutomationId 445566", "type BillingDetailsNicknameInputAutomationId Phone", "tap BillingDetailsNextButton",
                    "until AddRecipientConfirmationPage", "wait 500", "screen", "tap SetUpPaymentButton", "until RecipientsPage", "until Northwind Wireless", "wait 500", "screen", "quit"
                }));
                // The last BillingDetails dump is the refused one, because the valid number moves
                // on to the confirmation page.
                var refused = screens.Split("=== ").Last(p => p.StartsWith("BillingDetailsPage"));
                var confirmation = screens.Split("=== ").Last(p => p.StartsWith("AddRecipientConfirmationPage"));

                Assert.Contains("[BillingDetailsApiErrorLabel] Label \"The account number is not valid for this biller.\"", refused);
                Assert.Contains("Label \"Northwind Wireless\"", confirmation);
                Assert.Contains("Label \"Phone\"", confirmation);
                // The confirmation masks 445566 as four stars followed by its last four digits.
                Assert.Contains("Label \"****5566\"", confirmation);
                Assert.StartsWith("RecipientsPage", screens.Split("=== ").Last());
                Assert.Contains("Button \"Northwind Wireless\"", screens.Split("=== ").Last());
            });
        }
    }
}
