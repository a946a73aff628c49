using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.ViewModels;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Saving and investing from the start: the Plan tab's planning tile's savings row opens the saving and investing
    /// page, whose transactions tile lists the plan's transactions of the last 30 days (jdoe's on the back end's stand-in).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PlanSavingAndInvestingTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_planning_tiles_savings_row_opens_saving_and_investing_with_its_transactions()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap planItemKey", "until PlanUberTileSavings", "wait 2000",
                    "tap PlanUberTileSavings", "until SavingAndInvestingPage", "until GROCERY MARKET", "wait 1000", "screen", "quit"
                }));
                var page = screens.Split("=== ").Last();

                Assert.StartsWith("SavingAndInvestingPage", page);
                Assert.Contains("Label \"GROCERY MARKET\"", page);
            });
        }

        /// <summary>
        /// An unfocus that follows a focus within the focus's delay cancels it: the page stays unfocused.
        /// </summary>
        [Fact]
        public async Task An_unfocus_right_after_a_focus_leaves_the_page_unfocused()
        {
            var container = (AppContainer)AppContainer.Create();
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Client.Services.IUdbManagerService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IKeyboardService>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
            var viewModel = container.Resolve<SavingAndInvestingViewModel>();
            viewModel.InitializeCommands();
            viewModel.Initialize();

            viewModel.FocusedCommand.Execute(null);
            viewModel.UnfocusedCommand.Execute(null);
            await Task.Delay(800);

            Assert.False(viewModel.IsFocused);
            Assert.True(viewModel.IsUnfocused);
        }
    }
}
