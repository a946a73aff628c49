/*
 * Builds an app container whose services are all recorders, lets the view model locator and a
 * navigation service bind a real enrollment page, then runs the bound view model's start and
 * checks that the recorded error service got no call and that loading ended. The error recorder is
 * registered first and also handed to the navigation service, so errors from binding, initialising
 * and appearing all land in one recorder. The container is given to the locator before binding,
 * because binding takes the page's view model from it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Enrollment.MP;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// An enrollment page gets its view model (an enrollment base) from the container and opens
    /// with nothing failing on the way.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class EnrollmentScreensTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task An_enrollment_page_is_bound_and_appears_without_an_error()
        {
            var container = (AppContainer)AppContainer.Create();
            var errors = Recorder.Of<IErrorService>();
            // The factory returns the same captured recorder each time, so the final assertion
            // sees calls from every component that resolved the error service.
            container.RegisterSingleton(() => errors);
            // What the iOS start registers.
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            container.RegisterSingleton(() => Recorder.Of<IApplicationProperties>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IEnrollManagerService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.FinancialPortal.Client.Services.IBrivodorManagerService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>());
            ViewModelLocator.Initialize(container);
            var navigation = new NavigationService(Recorder.Of<IPopupNavigation>(), errors);
            navigation.Init();
            var page = new GoalEmergencyFundInfoPage();

            navigation.BindViewModel(page);
            // Binding must have set a view model of this exact type; IsType fails on null or on a
            // subclass.
            var viewModel = Assert.IsType<GoalEmergencyFundInfoViewModel>(page.BindingContext);
            viewModel.Initialize();
            viewModel.OnAppearing();
            // Gives any work that OnAppearing starts 200 ms to finish before the recorder and the
            // loading flag are read.
            await Task.Delay(200);

            // Each recorded call is written out as its name and arguments, so a failure shows
            // which error calls happened rather than only a count.
            Assert.Empty(Recorder.CallsOf(errors).Select(call => $"{call.Name} {string.Join(" ", call.Args)}"));
            Assert.False(viewModel.IsLoading);
        }
    }
}
