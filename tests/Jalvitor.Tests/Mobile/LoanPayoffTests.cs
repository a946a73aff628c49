/*
 * Drives the loan payoff view model, built by hand around the message-center handler from the app
 * container, against the back end BackendStandIn.RunAsync serves at address. The same request runs
 * twice through the local RequestAsync, each time with a new view model and new recorders. The
 * first run has no authentication token, and the screen must not go back. After signing in, the
 * second run must go back, and the inbox of new threads must grow by exactly one thread whose
 * subject is "Payoff" and whose summary is the picked date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.ViewModels.BorrowPayment;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The loan payoff request: the date picked goes to the bank as a secure message of the payoff
    /// topic, and the screen closes once the back end took it; a refused message keeps it open.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class LoanPayoffTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_payoff_date_picked_is_sent_as_a_payoff_message_and_a_refused_one_keeps_the_screen()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Point the Local environment at the served address and select it.
                var settings = new UdbClientSettings();
                settings.EnvironmentUrls[UdbClientEnvironment.Local] = address;
                var manager = new UdbManagerService(settings);
                manager.SetEnvironment(UdbClientEnvironment.Local);
                var container = AppContainer.Create();
                container.RegisterSingleton<IUdbManagerService>(() => manager);
                container.RegisterSingleton(() => Recorder.Of<IAnalyticService>());
                // Resolved after the overrides above, so the handler uses this manager.
                var handler = container.Resolve<IMessageCenterApiHandler>();
                // Ten days ahead, so the picked date differs from the old date passed below.
                var payoffDate = DateTime.Today.AddDays(10);

                // New recorders on each run keep each run's navigation and loading calls separate.
                async Task<List<(string Name, object[] Args)>> RequestAsync()
                {
                    var navigation = Recorder.Of<INavigationService>();
                    var loading = Recorder.Of<ILoadingService>();
                    var viewModel = new LoanPayoffViewModel(navigation, handler, loading);
                    viewModel.ApplyQueryAttributes(new Dictionary<string, string> { ["paymentData"] = "{}", ["holidaysItem"] = "{}" });
                    viewModel.Initialize();
                    viewModel.InitializeCommands();
                    // The arguments are the old date (today) and the new one (the payoff date).
                    viewModel.DateTransferChangedCommand.Execute(new DateChangedEventArgs(DateTime.Today, payoffDate));
                    viewModel.RequestPayoffCommand.Execute(null);
                    // Poll for up to 100 × 100 ms, about 10 s, until the loading service logs
                    // HideLoading, which marks the request as finished.
                    for (var i = 0; i < 100 && Recorder.CallsOf(loading).All(c => c.Name != nameof(ILoadingService.HideLoading)); i++)
                        await Task.Delay(100);
                    // Gives calls made after HideLoading, such as the navigation back, time to be
                    // logged.
                    await Task.Delay(200);
                    return Recorder.CallsOf(navigation);
                }

                // No token is set yet, so the message is refused and no GoBackAsync may be logged.
                Assert.DoesNotContain(await RequestAsync(), c => c.Name == nameof(INavigationService.GoBackAsync));

                // The signed-in token on the manager's auth service makes the next request
                // authenticated.
                manager.AuthService.AuthenticationToken = await CustomerDetailsChangeTests.SignInAsync(address);
                // GetInbox returns a function, and calling it fetches the threads. This count is
                // the baseline.
                var before = (await handler.GetInbox("new", CancellationToken.None)()).Count;
                Assert.Contains(await RequestAsync(), c => c.Name == nameof(INavigationService.GoBackAsync));
                var threads = await handler.GetInbox("new", CancellationToken.None)();
                Assert.Equal(before + 1, threads.Count);
                // The summary is compared with payoffDate.ToString() in the current culture.
                Assert.Contains(threads, t => t.Subject == "Payoff" && t.Summary == payoffDate.ToString());
            });
        }
    }
}
