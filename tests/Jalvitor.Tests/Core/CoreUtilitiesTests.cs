/*
 * Tests several Core helpers with hand-made fakes. Fake<T> is a DispatchProxy that sends every
 * interface call to a supplied function, and Errors wraps it to record the exceptions passed to
 * TrackError. The tests check what the command manager queues, how the API handlers pass arguments
 * to client services and report failures, the bank icon converter, name masking, and query strings
 * built from an object's properties. The last test loads images from a short-lived HttpListener on
 * a free loopback port.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Converters;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.RIA;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;
using Jalvitor.FinancialPortal.Client.Services;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// Jobs of the Core utilities as the app joins them: the command manager's queue, the API handlers'
    /// calls to the client services, the bank icon and the name masking.
    /// </summary>
    public sealed class CoreUtilitiesTests
    {
        /// <summary>Answers every call through the given function (a fake of any interface).</summary>
        public class Fake<T> : DispatchProxy
        {
            /// <summary>
            /// Set by Create right after the proxy is built; Invoke calls it for every interface
            /// method.
            /// </summary>
            public Func<MethodInfo, object[], object> Answer { get; set; }

            public static T Create(Func<MethodInfo, object[], object> answer)
            {
                // DispatchProxy.Create builds a class that implements T and derives from Fake<T>,
                // so casting back gives access to Answer.
                object proxy = DispatchProxy.Create<T, Fake<T>>();
                ((Fake<T>)proxy).Answer = answer;
                return (T)proxy;
            }

            protected override object Invoke(MethodInfo targetMethod, object[] args) => Answer(targetMethod, args);
        }

        private sealed class Errors
        {
            public readonly List<Exception> Tracked = new List<Exception>();

            /// <summary>
            /// Each read builds a new proxy, but all of them add to the same Tracked list of this
            /// Errors object; every call returns null.
            /// </summary>
            public IErrorService Service => Fake<IErrorService>.Create((m, a) =>
            {
                if (m.Name == nameof(IErrorService.TrackError))
                    Tracked.Add((Exception)a[0]);
                return null;
            });
        }

        [Fact]
        public async Task CommandManagerQueuesTheWorkWithItsKeyAndRunsCreatedCommands()
        {
            // The queue's inner collection is read back below by reflection, from its private
            // field named queue.
            var queue = new CommandQueue { ExecuteQueue = new Queue() };
            var manager = new CommandManager(new Errors().Service, null, queue);
            using var cancellation = new CancellationTokenSource();
            var alerts = new List<Jalvitor.Udb.Models.Alerts.AlertInfo>();

            // Enqueues a load under the cache key alerts with the caller's token; the lambda is
            // stored and runs only when LoadApiData is awaited.
            manager.EnqueueCommand<Jalvitor.Udb.Mobile.Core.Models.Alerts.UdbScheduledAlertDataModel, List<Jalvitor.Udb.Models.Alerts.AlertInfo>>(() => Task.FromResult(alerts), "alerts", cancellation.Token, default(CommandManagerType));

            var queued = (Queue)typeof(CommandQueue).GetField("queue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(queue);
            // Assert.Single shows exactly one queued item, and its type carries both generic
            // arguments given to EnqueueCommand.
            var model = Assert.IsType<ExecuteCommandModel<Jalvitor.Udb.Mobile.Core.Models.Alerts.UdbScheduledAlertDataModel, List<Jalvitor.Udb.Models.Alerts.AlertInfo>>>(Assert.Single(queued));
            Assert.Equal("alerts", model.CacheKey);
            Assert.Equal(cancellation.Token, model.CancellationToken);
            // Awaiting the stored delegate returns the very list that was supplied, showing the
            // model holds the caller's function.
            Assert.Same(alerts, await model.LoadApiData());

            var ran = new TaskCompletionSource<bool>();
            // CreateCommand wraps the function in a command; Execute with null runs it, and the
            // completion source proves that it ran.
            manager.CreateCommand(() => { ran.SetResult(true); return Task.CompletedTask; }).Execute(null);
            Assert.True(await ran.Task);
        }

        [Fact]
        public async Task BalanceHandlerAsksTheBalancesServiceForTheAccountAndModel()
        {
            object[] asked = null;
            var balances = new Balances { TotalValue = 1250.5m };
            // Every call returns the same balances object and records its arguments; argument 1,
            // the token, is not checked.
            var service = Fake<IBalancesService>.Create((m, a) => { asked = a; return Task.FromResult(balances); });
            var handler = new BalanceServiceApiHandler(new Errors().Service, service, null);

            var result = await handler.GetBalancesAsync("1001", CancellationToken.None, 7);

            Assert.Same(balances, result);
            Assert.Equal("1001", asked[0]);
            Assert.Equal(7, asked[2]);
        }

        [Fact]
        public async Task ApplicantLookupRunsOnlyWhenCalledAndReportsAFailureBeforeThrowingIt()
        {
            var errors = new Errors();
            var calls = 0;
            var applicant = new ApplicantPerson { Name = "Jo Doe" };
            var failing = false;
            var service = Fake<IEnrollApplicantService>.Create((m, a) =>
            {
                calls++;
                return failing ? Task.FromException<ApplicantPerson>(new InvalidOperationException("down")) : Task.FromResult(applicant);
            });
            var handler = new EnrollApplicantApiHandler(Fake<IAnalyticService>.Create((m, a) => null), service, errors.Service);

            // GetApplicantById returns a function, and no service call happens until that function
            // is invoked, so the count is still 0 here.
            var lookup = handler.GetApplicantById(Guid.NewGuid(), CancellationToken.None);
            Assert.Equal(0, calls);
            Assert.Same(applicant, await lookup());
            Assert.Equal(1, calls);

            // The same function is invoked again; the failing task makes it track the exception
            // once and then rethrow it.
            failing = true;
            await Assert.ThrowsAsync<InvalidOperationException>(() => lookup());
            Assert.IsType<InvalidOperationException>(Assert.Single(errors.Tracked));
        }

        [Theory]
        [InlineData("CHASE Sapphire", "ic_chase.png")]
        [InlineData("wells fargo bank", "ic_wellsfargo.png")]
        [InlineData("Ally Financial", "ic_ally.png")]
        public void BankIconGoesByTheStartOfTheNameIgnoringCase(string bank, string icon)
        {
            // The icon is chosen from the start of the bank name regardless of case, and a string
            // target type gets the file name itself.
            Assert.Equal(icon, new BankIconConverter().Convert(bank, typeof(string), null, null));
        }

        [Fact]
        public void UnknownBankGetsTheAppLogo()
        {
            // For a name that matches no bank, an ImageSource target gets a file image of the app
            // logo.
            var logo = Assert.IsType<FileImageSource>(new BankIconConverter().Convert("Some Credit Union", typeof(ImageSource), null, null));
            Assert.Equal("app_logo_jalvitor.png", logo.File);
        }

        [Fact]
        public void MaskedNameKeepsSpacesAndDigitsAndSetsTheSuffixApartByASpace()
        {
            // Letters become bullets while the space and the digits are kept.
            Assert.Equal("••• 12", "Ann 12".MaskNameWithoutSuffix(new[] { 0, 5 }));

            var withSuffix = "Ann 12".MaskNameAndAddSuffix(new[] { 0, 5 }, "(joint)");
            Assert.Contains(" (joint)", withSuffix);
            // With the given array, a one-word name gives an empty string.
            Assert.Equal(string.Empty, "Ann".MaskNameAndAddSuffix(new[] { 0 }));
        }

        [Fact]
        public async Task FailedTokenRefreshIsReportedAndReadsAsNoToken()
        {
            var errors = new Errors();
            // UdbRefreshToken fails with an HTTP error, and any other call answers token-1.
            var security = Fake<ISecurityService>.Create((m, a) => m.Name == nameof(ISecurityService.UdbRefreshToken)
                ? Task.FromException<string>(new System.Net.Http.HttpRequestException("expired"))
                : Task.FromResult("token-1"));
            var handler = new SecurityServiceApiHandler(errors.Service, security);

            Assert.Equal("token-1", await handler.GetAccessTokenAsync(new RefreshTokenRequest()));
            // The failed refresh is tracked and read as null instead of being thrown.
            Assert.Null(await handler.UdbRefreshToken(new RefreshTokenRequest(), CancellationToken.None));
            Assert.IsType<System.Net.Http.HttpRequestException>(Assert.Single(errors.Tracked));
        }

        /// <summary>
        /// Missing stays null, so it does not appear in any query string below.
        /// </summary>
        private sealed class Filter
        {
            public string Status { get; set; }
            public int Page { get; set; }
            public string Missing { get; set; }
        }

        [Fact]
        public void QueryStringHoldsTheSetValuesUnderTheirMappedNames()
        {
            var filter = new Filter { Status = "posted & pending", Page = 2 };

            // The value is form-encoded: spaces become + and the ampersand becomes %26.
            Assert.StartsWith("?Status=posted+%26+pending", filter.GetQueryString());
            // The map is matched regardless of key case, so STATUS renames Status; a
            // whitespace-only mapped name keeps the property's own name, as Page shows.
            Assert.Equal("?status=posted+%26+pending&Page=2", filter.GetQueryString(new Dictionary<string, string> { ["STATUS"] = "status", ["Page"] = " " }));
            // A null object gives an empty string.
            Assert.Equal(string.Empty, ((Filter)null).GetQueryString());
        }

        [Fact]
        public void QueryStringCarriesNumbersAndEachValueOfAList()
        {
            // Each array element becomes its own pair under the same name.
            Assert.Equal("?Page=2&Ids=5&Ids=7", new { Page = 2, Ids = new[] { 5, 7 } }.GetQueryString());
        }

        [Fact]
        public async Task SecurityQuestionsListFailureReadsAsNoneWhileSavingFailuresReachTheCaller()
        {
            var errors = new Errors();
            // Each security method gets its own answer: the user's questions succeed, the
            // available list fails with down, and any other call, such as saving, fails with
            // refused.
            var security = Fake<ISecurityService>.Create((m, a) => m.Name switch
            {
                nameof(ISecurityService.UserSecurityQuestions) => Task.FromResult<IEnumerable<string>>(new[] { "First pet?" }),
                nameof(ISecurityService.GetAvailableSecurityQuestions) => Task.FromException<IEnumerable<string>>(new System.Net.Http.HttpRequestException("down")),
                _ => Task.FromException<bool>(new System.Net.Http.HttpRequestException("refused"))
            });
            var handler = new SecurityQuestionsApiHandler(errors.Service, null, security, null);

            Assert.Equal(new[] { "First pet?" }, await handler.GetUserSecurityQuestions("jdoe"));
            // The list failure is tracked and read as null, while the save failure below reaches
            // the caller untouched.
            Assert.Null(await handler.GetAllAvailableQuestions());
            Assert.Single(errors.Tracked);
            await Assert.ThrowsAsync<System.Net.Http.HttpRequestException>(() => handler.PostQuestionAsync("jdoe", new Jalvitor.Financial.Portal.Api.Core.Domain.QuestionRequestViewModel()));
        }

        [Fact]
        public async Task ImageFromAUrlIsReadFromItsBytesAndAMissingOneGivesNone()
        {
            // Binding port 0 lets the system choose a free loopback port; its number is read and
            // the socket is closed so the HttpListener prefix can use that port.
            var port = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            port.Start();
            var prefix = $"http://127.0.0.1:{((System.Net.IPEndPoint)port.LocalEndpoint).Port}/";
            port.Stop();
            using var listener = new System.Net.HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            var serving = Task.Run(async () =>
            {
                // Serves exactly two requests, the found image and then the missing one, and then
                // ends so the test can await it.
                for (var i = 0; i < 2; i++)
                {
                    var context = await listener.GetContextAsync();
                    if (context.Request.Url.AbsolutePath == "/logo.png")
                        await context.Response.OutputStream.WriteAsync(new byte[] { 1, 2, 3 });
                    else
                        context.Response.StatusCode = 404;
                    context.Response.Close();
                }
            });
            var errors = new Errors();
            // Manager fake: value-type returns get their default and all others get null.
            var manager = Fake<IUdbManagerService>.Create((m, a) => m.ReturnType.IsValueType ? Activator.CreateInstance(m.ReturnType) : null);
            var helper = new Jalvitor.Udb.Mobile.Core.Utilities.Helpers.ImageSourceHelper(new Jalvitor.Udb.Mobile.Core.Services.General.FormsDeviceWrapper(), errors.Service, manager);

            var image = Assert.IsType<StreamImageSource>(await helper.GetImageSourceFromUrl(prefix + "logo.png"));
            using (var stream = await image.Stream(CancellationToken.None))
            {
                var read = new System.IO.MemoryStream();
                await stream.CopyToAsync(read);
                Assert.Equal(new byte[] { 1, 2, 3 }, read.ToArray());
            }
            // A 404 gives null, and Tracked stays empty below, so a missing image is not reported
            // as an error.
            Assert.Null(await helper.GetImageSourceFromUrl(prefix + "missing.png"));
            await serving;
            Assert.Empty(errors.Tracked);
        }
    }
}
