using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The enrollment's home address step, opened by the app's navigation against the back end's stand-in: the address
    /// entered is checked against the postal service's addresses (the workflow's address search) as the street field
    /// is left. The seed's address, as the postal service writes it, lets the step go on; one it does not know is
    /// marked invalid and the step stays.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class HomeAddressTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_home_address_the_postal_service_writes_the_same_lets_the_step_go_on()
        {
            await RetirementGoalAccountTests.WithEnrolmentAppAsync(async (container, navigation, errors) =>
            {
                var viewModel = await OpenAsync(container, navigation);

                await LeaveStreetAsync(viewModel, "100 Main St");

                Assert.True(viewModel.NextButtonEnabled);
                Assert.False(viewModel.IsInvalidUSPSAddress);
            });
        }

        [Fact]
        public async Task A_home_address_the_postal_service_does_not_know_is_marked_invalid()
        {
            await RetirementGoalAccountTests.WithEnrolmentAppAsync(async (container, navigation, errors) =>
            {
                var viewModel = await OpenAsync(container, navigation);

                await LeaveStreetAsync(viewModel, "7 Nowhere Rd");

                Assert.True(viewModel.IsInvalidUSPSAddress);
                Assert.False(viewModel.NextButtonEnabled);
            });
        }

        /// <summary>The step's page opened by the navigation (the device's keyboard, which the iOS host gives, recorded).</summary>
        static async Task<HomeAddressViewModel> OpenAsync(IAppContainer container, Jalvitor.Udb.Mobile.Services.General.NavigationService navigation)
        {
            container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<IKeyboardService>());
            await navigation.PushAsync(typeof(HomeAddressViewModel));
            var viewModel = Assert.IsType<HomeAddressViewModel>(Application.Current.MainPage.Navigation.NavigationStack.Last().BindingContext);
            await Task.Delay(200);
            for (var i = 0; i < 100 && viewModel.IsLoading; i++)
                await Task.Delay(100);
            return viewModel;
        }

        static async Task LeaveStreetAsync(HomeAddressViewModel viewModel, string street)
        {
            viewModel.StreetAddress = street;
            viewModel.City = "Springfield";
            viewModel.ZipCode = "62701";
            viewModel.SelectedStateItem = new ItemPicker<object> { Text = "IL" };
            viewModel.StreetAddressUnfocusedCommand.Execute(null);
            for (var i = 0; i < 100 && !viewModel.NextButtonEnabled && !viewModel.IsInvalidUSPSAddress; i++)
                await Task.Delay(100);
        }
    }
}
