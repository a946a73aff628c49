/*
 * Checks that two view models reach their pages through the navigation service by view model type.
 * Each test runs inside a signed-in container from
 * CustomerDetailsChangeTests.WithSignedInAppAsync. WithShellAsync first makes a Shell the main
 * page and initialises the navigation service. The test then triggers the navigation, waits a
 * fixed 300 ms, and asserts the Shell's current page type and the type of its BindingContext.
 */
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Pages.Plan.CreditScore;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Screens their callers open by view model: the credit score opt-in popup (the plan services'
    /// credit score row) and the direct deposit's failure screen (its terms' failure).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ScreenMappingTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_credit_score_popup_opens_the_credit_score_page()
        {
            await WithShellAsync(async (container, shell) =>
            {
                // The view model is built by hand with PopupType.OptIn and services from the
                // container. ShowPopup is the call expected to bring up CreditScorePage.
                new CreditScoreViewModel(container.Resolve<IErrorService>(), container.Resolve<ICacheService>(), container.Resolve<INavigationService>(), container.Resolve<ILocalCacheHelper>(), PopupType.OptIn).ShowPopup();
                // A fixed delay rather than polling, so the page must be current within 300 ms.
                await Task.Delay(300);

                // The inner IsType checks that the Shell's current page is a CreditScorePage. The
                // outer one checks that its BindingContext is a CreditScoreViewModel.
                Assert.IsType<CreditScoreViewModel>(Assert.IsType<CreditScorePage>(shell.CurrentPage).BindingContext);
            });
        }

        [Fact]
        public async Task The_direct_deposit_terms_failure_opens_the_failure_page()
        {
            await WithShellAsync(async (container, shell) =>
            {
                // Sets the resource culture to the current culture before the terms view model is
                // resolved and used.
                Jalvitor.Udb.Mobile.Resources.TextResources.Culture = System.Globalization.CultureInfo.CurrentCulture;
                // Registered before the Resolve below, so the terms view model is built with the
                // recorder for IPhoneService.
                container.RegisterSingleton(() => LoginViewModelTests.Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IPhoneService>());
                // "Unknown" is passed as it stands. The assertion then requires IsVisibleText2 to
                // be true on the bound FailureViewModel.
                container.Resolve<TermsAndConditionsDirectDepositViewModel>().GoToFailurePage("Unknown");
                await Task.Delay(300);

                Assert.True(Assert.IsType<FailureViewModel>(Assert.IsType<FailurePage>(shell.CurrentPage).BindingContext).IsVisibleText2);
            });
        }

        /// <summary>
        /// Runs the test body with the container and Shell only after the locator is initialised,
        /// the Shell is the main page and the navigation service is initialised, in that order.
        /// </summary>
        static Task WithShellAsync(System.Func<IAppContainer, Shell, Task> run)
            => CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                ViewModelLocator.Initialize(container);
                var shell = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
                Application.Current = new Application { MainPage = shell };
                ((NavigationService)container.Resolve<INavigationService>()).Init();
                await run(container, shell);
            });
    }
}
