using System;
using System.Globalization;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.General;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.ViewModels.General;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The modal error page gets its view model from the app's container as it is built, and its
    /// try-again button closes the modal.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class SomethingWentWrongModalTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task TryAgain_closes_the_modal()
        {
            var container = (AppContainer)AppContainer.Create();
            // What the iOS start registers.
            container.RegisterSingleton(() => Recorder.Of<IApplicationProperties>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            container.RegisterSingleton(() => Recorder.Of<IEnrollManagerService>());
            ViewModelLocator.Initialize(container);
            // As the start sets it (App.InternalOnStart); the page's button text reads it.
            TextResources.Culture = CultureInfo.CurrentCulture;
            Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
            var navigation = container.Resolve<INavigationService>();
            navigation.Init();
            await navigation.PushModalAsync(new SomethingWentWrongModalPage());
            var page = Assert.IsType<SomethingWentWrongModalPage>(Assert.Single(Application.Current.MainPage.Navigation.ModalStack));

            ((SomethingWentWrongModalViewModel)page.BindingContext).TryAgainCommand.Execute(null);

            Assert.Empty(Application.Current.MainPage.Navigation.ModalStack);
        }
    }
}
