/*
 * Drives a transaction's dispute three ways: twice through the whole app with scripted taps and
 * typing against BackendStandIn, and once on the review's view model alone. The script runs read
 * the returned screens text by splitting it into snapshots, each starting with its page's name,
 * and assert on the labels and buttons of chosen snapshots. The third test swaps the shared user's
 * bearer token to submit the same review once signed out and once signed in, then asks the
 * transactions API which transactions are disputed. It restores the token and deletes its
 * temporary attachment whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Authentication;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Disputes;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transactions;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// A transaction's dispute: from its page the dispute's steps (the reason, the disclosure, the
    /// review), and the review's submit, which files the dispute on the back end's stand-in.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class DisputesTests : HeadlessDeviceTests
    {
        /// <summary>
        /// From the start: a transaction's dispute button opens the first step, whose next button
        /// stays off until a reason is typed; the disclosure's agree button opens the review, which
        /// shows the account, the transaction and the reason (no file attached: the device has no
        /// upload step); its submit files the dispute and opens the confirmation.
        /// </summary>
        [Fact]
        public async Task A_transaction_opens_its_dispute_which_needs_a_reason_and_goes_through_the_disclosure_and_review_to_its_submission()
        {
            // BackendStandIn.RunAsync hands the script the address to start the program against
            // and the backend that SignedInThen uses to build the signed-in script.
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap TransactionsFooterButton", "until Button \"GROCERY MARKET\"",
                    "tap GROCERY MARKET", "until TransactionDisputeButton", "tap TransactionDisputeButton", "until DisputeReasonEntry",
                    "tap DisputeNextButton", "wait 500", "screen",
                    "type DisputeReasonEntry Unrecognized charge", "tap DisputeNextButton", "until DisputeAgreeButton",
                    "tap DisputeAgreeButton", "until DisputeSubmitButton", "wait 1000", "screen",
                    "tap DisputeSubmitButton", "until DisputeSubmittedPage", "quit"
                }));
                // Each "=== " marker starts a new snapshot, so every part after the split begins
                // with the name of the page it shows.
                var parts = screens.Split("=== ");
                // Last picks the latest first-step snapshot whose reason entry is still empty;
                // Last throws if there is none, which fails the test.
                var refused = parts.Last(p => p.StartsWith("DisputeTransactionPage", StringComparison.Ordinal) && p.Contains("[DisputeReasonEntry] Entry \"\""));
                // The review snapshot is the one taken after the "wait 1000", which gives the
                // review time to fill in its rows.
                var review = parts.Last(p => p.StartsWith("DisputeDetailsPage", StringComparison.Ordinal));

                Assert.Contains("Label \"GROCERY MARKET\"", refused);
                // The first step's next button is still disabled while the reason is empty, so
                // tapping it earlier left the page in place.
                Assert.Contains("[DisputeNextButton] Button (disabled)", refused);
                Assert.Contains(parts, p => p.StartsWith("DisclosureAgreementPage", StringComparison.Ordinal));
                Assert.Contains("Label \"Everyday Checking\"", review);
                // The account's number is shown on the review next to its name and the
                // transaction.
                Assert.Contains("Label \"1000000001\"", review);
                Assert.Contains("Label \"GROCERY MARKET\"", review);
                Assert.Contains("Label \"Unrecognized charge\"", review);
                // The final snapshot must be the confirmation, which the script waited for before
                // quitting.
                Assert.StartsWith("DisputeSubmittedPage", parts.Last());
            });
        }

        /// <summary>
        /// From the start: the dispute's close, on its first step and on the confirmation (which shows the
        /// case number the back end gave the dispute), leaves the dispute for the transactions list.
        /// </summary>
        [Fact]
        public async Task The_disputes_close_on_its_first_step_and_on_its_confirmation_goes_back_to_the_transactions()
        {
            // One script covers both closes: the first ends on the first step, and the second ends
            // on the confirmation reached after a full submission.
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The "until DSP-" step waits for the case number to appear on the confirmation
                // before the snapshot is taken; the final "back" then leaves the transactions
                // list.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap Everyday Checking", "until GROCERY MARKET", "tap TransactionsFooterButton", "until Button \"GROCERY MARKET\"",
                    "tap GROCERY MARKET", "until TransactionDisputeButton", "tap TransactionDisputeButton", "until DisputeReasonEntry",
                    "tap DisputeCloseButton", "until TransactionsOverviewPage", "wait 500", "screen",
                    "tap GROCERY MARKET", "until TransactionDisputeButton", "tap TransactionDisputeButton", "until DisputeReasonEntry",
                    "type DisputeReasonEntry Unrecognized charge", "tap DisputeNextButton", "until DisputeAgreeButton",
                    "tap DisputeAgreeButton", "until DisputeSubmitButton", "tap DisputeSubmitButton", "until DSP-", "wait 500", "screen",
                    "tap DisputeCloseButton", "until TransactionsOverviewPage", "wait 500", "screen", "back", "wait 1000", "screen", "quit"
                }));
                var parts = screens.Split("=== ");
                // Returns the first snapshot after the first one for the given page that shows a
                // different page. With parts [DisputeTransactionPage…, TransactionsOverviewPage…],
                // After("DisputeTransactionPage") returns the overview. If the page never appears,
                // FindIndex gives -1 and Skip(-1) skips nothing, so the search starts from the
                // first part. If nothing follows, First throws.
                string After(string page) => parts.Skip(Array.FindIndex(parts, p => p.StartsWith(page, StringComparison.Ordinal))).First(p => !p.StartsWith(page, StringComparison.Ordinal));

                Assert.StartsWith("TransactionsOverviewPage", After("DisputeTransactionPage"));
                // The case number has to be "DSP-" followed by one or more digits on the latest
                // confirmation snapshot.
                Assert.Matches("Label \"DSP-\\d+\"", parts.Last(p => p.StartsWith("DisputeSubmittedPage", StringComparison.Ordinal)));
                Assert.StartsWith("TransactionsOverviewPage", After("DisputeSubmittedPage"));
                // The final "back" from the transactions list lands on the account's detail page.
                Assert.StartsWith("BankProductDetailPage", parts.Last());
            });
        }

        /// <summary>
        /// The review's submit files the dispute with its attachment for the signed-in user: the back
        /// end then lists the transaction as disputed. With no one signed in the submit sends nothing.
        /// </summary>
        [Fact]
        public async Task The_review_files_the_dispute_for_the_signed_in_user_and_sends_nothing_without_one()
        {
            // WithSignedInAppAsync provides a container with a signed-in app, which this test
            // wires up by hand instead of running the program's script.
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                ViewModelLocator.Initialize(container);
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                var transactions = container.Resolve<ITransactionsApiHandler>();
                var account = new BankAccount { Id = 1, AccountNumber = "1000000001", Name = "Everyday Checking", AccountTypeInternal = new AccountTypeForInternals() };
                // GetCheckingTransactions returns the account's transactions. Single requires
                // exactly one with the GROCERY MARKET description.
                var grocery = (await transactions.GetCheckingTransactions(null, account)).Single(t => t.Description == "GROCERY MARKET");
                // A real temporary file stands behind the attachment so the submission has content
                // to send. The finally block deletes it.
                var attachment = Path.GetTempFileName();
                File.WriteAllText(attachment, "receipt");
                // The query keys of the dispute steps (Resources.Constants.NavigationConstants).
                var query = new Dictionary<string, string>
                {
                    ["BankAccountDispute"] = JsonConvert.SerializeObject(account),
                    ["TransactionID"] = JsonConvert.SerializeObject(grocery),
                    ["DisputeTransactionDto"] = JsonConvert.SerializeObject(new DisputeTransactionsRequest { TransactionsToDispute = new[] { grocery.TransactionId }, DisputeReason = "Unrecognized charge" }),
                    ["DisputeUploadedFiles"] = JsonConvert.SerializeObject(new ObservableCollection<FileUpload> { new FileUpload { FileName = "receipt.pdf", FullFilePath = attachment } })
                };
                // UserManager.Shared is shared across tests, so the original bearer token is saved
                // here and put back in the finally block.
                var user = UserManager.Shared.DefaultEntity;
                var token = user.Token.BearerToken;
                try
                {
                    // A null bearer token is what makes this first submission run with no one
                    // signed in.
                    user.Token.BearerToken = null;
                    var signedOut = container.Resolve<DisputeDetailsViewModel>();
                    signedOut.InitializeCommands();
                    signedOut.ApplyQueryAttributes(query);
                    signedOut.SubmitButtonCommand.Execute(null);
                    // The submit command runs on its own, so a fixed one-second pause gives it
                    // time to send before the check that the back end lists no disputes.
                    await Task.Delay(1000);
                    Assert.Empty(await transactions.GetDisputeTransactions(null, account));

                    // Any non-null token counts as signed in for this submission.
                    user.Token.BearerToken = "session";
                    var review = container.Resolve<DisputeDetailsViewModel>();
                    review.InitializeCommands();
                    review.ApplyQueryAttributes(query);
                    // The review's rows include the uploaded file's name, read from the
                    // DisputeUploadedFiles query entry.
                    Assert.Contains(review.DisputeDetailsList, row => row.DisplayValue == "receipt.pdf");
                    review.SubmitButtonCommand.Execute(null);
                    List<UdbInternalTransaction> disputed = null;
                    // Polls up to 100 times at 50 ms each, about five seconds, until the dispute
                    // list is non-empty. The null check lets the first pass run before any list is
                    // fetched.
                    for (var i = 0; i < 100 && disputed?.Any() != true; i++)
                    {
                        await Task.Delay(50);
                        disputed = await transactions.GetDisputeTransactions(null, account);
                    }

                    // If polling ran out, disputed is empty or null and Assert.Single fails;
                    // otherwise exactly one transaction must be disputed.
                    var filed = Assert.Single(disputed);
                    Assert.Equal(grocery.TransactionId, filed.TransactionId);
                    // The case number recorded for the filed dispute is "DSP-" followed by the
                    // transaction's id.
                    Assert.Equal($"DSP-{grocery.TransactionId}", filed.DisputeTransaction.OthersCaseNumber);
                }
                finally
                {
                    user.Token.BearerToken = token;
                    File.Delete(attachment);
                }
            });
        }
    }
}
