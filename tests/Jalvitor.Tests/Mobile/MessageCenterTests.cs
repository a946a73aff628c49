/*
 * Drives the message centre end to end against the back end that BackendStandIn runs. Some tests
 * script the running program by taps and waits, then read its screen dumps, which are split on
 * "=== " into one part per screen headed by its page name. Others resolve view models from a
 * signed-in app container and execute their commands directly. The back end is then read again,
 * through an HttpClient or the handler's case details, to check that replies, new threads and
 * attachments were kept. The last test builds a container of its own and checks only how the
 * attachments view model lays out the query it is handed.
 */
using System;
using System.Linq;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.ViewModels.HamburgerMenu.Details.HelpCenter;
using Jalvitor.Udb.Models.MessageCenter;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Models.Messages;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The menu's Message Center row opens the message centre, which lists the customer's threads
    /// as the back end holds them.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class MessageCenterTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_menu_opens_the_message_centre_with_the_customers_threads()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The script waits for the landing page and then for the second seeded thread's
                // subject before dumping the screen, so both threads are listed when the dump is
                // taken.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Message Center", "tap Message Center", "until MessageCenterLandingPage",
                    "until Statement question", "screen", "quit"
                }));

                // The screen command is the last one before quit, so the last part is the list as
                // it stood after both threads had loaded.
                var list = screens.Split("=== ").Last();
                Assert.StartsWith("MessageCenterLandingPage", list);
                Assert.Contains("Button \"Card replacement\"", list);
                Assert.Contains("Button \"Statement question\"", list);
            });
        }

        /// <summary>
        /// From the start: a thread opens with its messages; its reply button opens the reply, whose
        /// send adds the message to the case on the back end (the toast tells it).
        /// </summary>
        [Fact]
        public async Task A_thread_opens_with_its_messages_and_takes_a_reply()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // The thread's screen is dumped before the reply opens. After the send, the script
                // waits for the toast, which appears once the reply has gone through.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Message Center", "tap Message Center", "until Card replacement",
                    "tap Card replacement", "until Your replacement card has been mailed.", "screen",
                    "tap MessageReplyButton", "until MessageReplyPage", "type MessageReplyEntry Thank you, it arrived.",
                    "tap MessageReplySendButton", "until ToastDialog", "quit"
                }));

                // Some dumped part must be the thread's page, holding both its subject label and
                // its first message.
                Assert.Contains(screens.Split("=== "), p => p.StartsWith("MessageLandingPage", StringComparison.Ordinal)
                    && p.Contains("[MessageLandingSubject] Label \"Card replacement\"") && p.Contains("Label \"Your replacement card has been mailed.\""));
                // The back end is read directly with a fresh token for the same customer, so the
                // check does not rest on what the app shows.
                using var http = new HttpClient { BaseAddress = new Uri(address) };
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await CustomerDetailsChangeTests.SignInAsync(address));
                // The case's Messages must be the seeded message followed by the reply typed
                // above, in that order.
                var thread = JObject.Parse(await http.GetStringAsync("api/customer-cases/1001"));
                Assert.Equal(new[] { "Your replacement card has been mailed.", "Thank you, it arrived." }, thread["Messages"].Select(m => (string)m["MessageBody"]));
            });
        }

        /// <summary>
        /// From the start: a reply sent with nothing typed is refused by the back end, whose message
        /// shows once over the reply, which stays open.
        /// </summary>
        [Fact]
        public async Task An_empty_reply_shows_the_back_ends_message()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Send is tapped with nothing typed. The script waits for an alert and then a
                // further second before the dump, so the dump shows which page is on top while the
                // alert is up.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Message Center", "tap Message Center", "until Card replacement",
                    "tap Card replacement", "until Your replacement card has been mailed.",
                    "tap MessageReplyButton", "until MessageReplyPage", "tap MessageReplySendButton", "until ALERT", "wait 1000", "screen", "quit"
                }));
                var last = screens.Split("=== ").Last();

                // The reply page is still the screen on top, so the refusal did not close it.
                Assert.StartsWith("MessageReplyPage", last);
                Assert.Contains("ALERT \"A message is required.\"", last);
            });
        }

        /// <summary>
        /// From the start: the list's new-message button opens the new message, whose send creates
        /// a case with the message on the back end; the list shows the new thread on return.
        /// </summary>
        [Fact]
        public async Task The_new_message_screen_sends_a_new_thread()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // After the send, the script waits for the message's own text, which appears once
                // the app is back on the list showing the new thread.
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Message Center", "tap Message Center", "until Card replacement",
                    "tap MessageCenterNewMessageButton", "until HelpCenterNewMessagePage", "type NewMessageEntry Please send me a new checkbook.",
                    "tap NewMessageSendButton", "until Please send me a new checkbook.", "wait 500", "screen", "quit"
                }));

                // The last part is the list dumped after the new thread appeared.
                var list = screens.Split("=== ").Last();
                Assert.StartsWith("MessageCenterLandingPage", list);
                Assert.Contains("Label \"Please send me a new checkbook.\"", list);
            });
        }

        /// <summary>
        /// A new message sent from the new message screen counts the customer's new threads again
        /// (the two of the seed and the new one), and no failed count reaches the handler of
        /// unobserved task errors.
        /// </summary>
        [Fact]
        public async Task A_new_message_counts_the_new_threads_with_no_error()
        {
            // Only unobserved task exceptions whose text names UdbMessageCenterService are
            // gathered, so failures from other services in the process do not fail this test.
            var errors = new System.Collections.Concurrent.ConcurrentQueue<Exception>();
            EventHandler<UnobservedTaskExceptionEventArgs> unobserved = (_, e) => { if (e.Exception.ToString().Contains(nameof(UdbMessageCenterService))) errors.Enqueue(e.Exception); };
            // The event is static and process-wide, so the handler is removed in the finally block
            // even when an assertion throws.
            TaskScheduler.UnobservedTaskException += unobserved;
            try
            {
                await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
                {
                    // Toast, navigation and image compression are replaced by recorders so the
                    // send can run with no screen. They are registered before the view model is
                    // resolved, so it receives the recorders.
                    container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.General.IToastService>());
                    container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>());
                    container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IImageCompressionService>());
                    var screen = container.Resolve<HelpCenterNewMessagePageViewModel>();
                    // Commands are set up before the message is set and the send is executed.
                    screen.InitializeCommands();
                    screen.Message = "Please send me a new checkbook.";

                    // Execute returns at once while the send carries on. The loop below polls the
                    // service's count up to 50 times, 200 ms apart, about ten seconds in all.
                    screen.SendCommand.Execute(null);

                    var service = container.Resolve<IUdbMessageCenterService>();
                    // The count reaches 3 once the two seeded new threads and the one just sent
                    // are counted.
                    for (var i = 0; i < 50 && service.UnreadCount != 3; i++)
                        await Task.Delay(200);
                    Assert.Equal(3, service.UnreadCount);
                });
                // Collecting and waiting for finalizers lets any faulted task that was never
                // awaited raise UnobservedTaskException now, before errors is checked.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Assert.Empty(errors);
            }
            finally
            {
                TaskScheduler.UnobservedTaskException -= unobserved;
            }
        }

        /// <summary>
        /// The new message screen as the container makes it sends its attachment with the message:
        /// the case the back end creates holds both.
        /// </summary>
        [Fact]
        public async Task A_new_message_carries_its_attachment()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // Image compression is replaced by a recorder before the view model is resolved.
                container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IImageCompressionService>());
                var screen = container.Resolve<HelpCenterNewMessagePageViewModel>();
                screen.InitializeCommands();
                // The attachment's file is written under a CACHE folder in the app's cache
                // directory before a FileUpload naming it is added to the media items.
                var folder = Path.Combine(Xamarin.Essentials.FileSystem.CacheDirectory, "CACHE");
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "address-proof.txt"), "100 Main Street");
                screen.MediaItems.Add(new FileUpload("address-proof.txt"));
                screen.Message = "My new address is attached.";

                screen.SendCommand.Execute(null);

                // The send carries on after Execute returns, so the case is read again every 200
                // ms, up to 50 times, until it has an attachment.
                var handler = container.Resolve<IMessageCenterApiHandler>();
                MessageDetailResponse created = null;
                // created is null before the first read, and its Attachments may also be null. The
                // ?. chain compared with != true keeps the loop going in both cases.
                for (var i = 0; i < 50 && created?.Attachments?.Any() != true; i++)
                {
                    await Task.Delay(200);
                    // Case 1003 is the one read as the newly created case. GetCaseDetails returns
                    // a function, which the trailing () calls.
                    created = await handler.GetCaseDetails("1003", CancellationToken.None)();
                }
                // Single also asserts that the case holds exactly one message, and the next line
                // that it holds exactly one attachment.
                Assert.Equal("My new address is attached.", created.Messages.Single().MessageBody);
                Assert.Equal("address-proof.txt", created.Attachments.Single().FileName);
            });
        }
    
        /// <summary>
        /// The attachments screen lists the files its query hands in, numbered from 1 with their kind
        /// and document id, under the case's number and subject.
        /// </summary>
        [Fact]
        public void The_attachments_screen_lists_the_messages_files_under_its_case()
        {
            // No back end runs here, so a manager on default settings is enough. The iOS
            // HandleDocuments is registered for IHandleDocuments.
            var container = AppContainer.Create();
            container.RegisterSingleton<IUdbManagerService>(() => new UdbManagerService(new UdbClientSettings()));
            container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IHandleDocuments, Jalvitor.Udb.Mobile.iOS.Services.HandleDocuments>();
            ViewModelLocator.Initialize(container);
            // An Application whose main page is a NavigationPage is made current before the view
            // model is resolved through the locator.
            Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
            var attachments = (MessageAttachmentsViewModel)ViewModelLocator.Resolve(typeof(MessageAttachmentsViewModel));

            // Both values are handed in as JSON strings: the list of attachments and the selected
            // case.
            attachments.ApplyQueryAttributes(new System.Collections.Generic.Dictionary<string, string>
            {
                ["AttachmentsList"] = JsonConvert.SerializeObject(new[] { new MessageAttachment { FileId = "f1", FileName = "statement.pdf" }, new MessageAttachment { FileId = "f2", FileName = "card.jpg" } }),
                ["SelectedMessage"] = JsonConvert.SerializeObject(new MessageCenterCaseParams { ID = "CASE-1001", CaseNumber = "1001", Subject = "Card replacement" }),
            });

            // Count follows the two files in the list, while CaseNumber and Subject come from
            // SelectedMessage rather than from its ID.
            Assert.Equal(("1001", "Card replacement", 2), (attachments.CaseNumber, attachments.Subject, attachments.Count));
            // Each file is numbered from 1 in list order, its kind is its name's extension without
            // the dot, and ParentCaseId holds its FileId. For example, statement.pdf with f1 gives
            // (1, "pdf", "f1", "statement.pdf").
            Assert.Equal(new[] { (1, "pdf", "f1", "statement.pdf"), (2, "jpg", "f2", "card.jpg") },
                attachments.Attachments.Select(a => (a.Id, a.AttachmentType, a.ParentCaseId, a.OriginalFile.DocumentTitle)));
        }
    }
}
