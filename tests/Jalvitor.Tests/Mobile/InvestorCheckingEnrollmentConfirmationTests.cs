/*
 * Checks two parts of investor checking enrollment against recording objects whose calls
 * `Recorder.CallsOf` reads back. The first test builds the app container, registers singletons,
 * points `ViewModelLocator` at it, and then has a `NavigationService` bind a new confirmation
 * page. The second test builds `CrossSellViewModel` directly, readies its commands, runs the
 * primary one and looks for a matching navigation call.
 */
using System;
using System.Linq;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Intercepts;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Enrollment.InvestorChecking;
using Jalvitor.Udb.Mobile.ViewModels.Intercepts;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The investor checking confirmation page gets its view model, with its disclosure files
    /// handler, from the app's container.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class InvestorCheckingEnrollmentConfirmationTests : HeadlessDeviceTests
    {
        /// <summary>
        /// The test passes only if binding reports nothing to the error service and the binding
        /// context has exactly the confirmation view model type.
        /// </summary>
        [Fact]
        public void Page_is_bound_to_its_view_model_made_by_the_container()
        {
            // The cast gives access to `RegisterSingleton`, which the registrations below use.
            var container = (AppContainer)AppContainer.Create();
            // What the iOS start registers.
            container.RegisterSingleton(() => Recorder.Of<IApplicationProperties>());
            container.RegisterSingleton(() => Recorder.Of<IHandleDocuments>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            container.RegisterSingleton(() => Recorder.Of<IEnrollManagerService>());
            // This runs before the page is bound, so the view model lookup during binding uses
            // this container with the singletons registered above.
            ViewModelLocator.Initialize(container);
            var errors = Recorder.Of<IErrorService>();
            var page = new InvestorCheckingEnrollmentConfirmationPage();

            // The same `errors` recorder is handed to navigation so that any failure reported
            // while binding shows up in the check below.
            var navigation = new NavigationService(Recorder.Of<IPopupNavigation>(), errors);
            // `Init` is called before `BindViewModel`, the order the test relies on.
            navigation.Init();
            navigation.BindViewModel(page);

            Assert.Empty(Recorder.CallsOf(errors));
            Assert.IsType<InvestorCheckingEnrollmentConfirmationViewModel>(page.BindingContext);
        }

        /// <summary>
        /// The cross-sell offer's primary button, with no application in progress, opens the
        /// funding options.
        /// </summary>
        [Fact]
        public void The_cross_sell_primary_button_opens_the_funding_options()
        {
            // The app's texts, as the program's start readies them.
            AppContainer.Create().Resolve<ITextLocalizationService>().Init(new Jalvitor.Udb.Mobile.Utilities.MarkupExtensions.TextLocalizationExtension());
            var navigation = Recorder.Of<INavigationService>();
            var screen = new CrossSellViewModel(navigation, Recorder.Of<IResourceManager>(), Recorder.Of<IDialogService>(), Recorder.Of<IEnrollmentInfoHelper>(),
                Recorder.Of<ILocalStorageManager>(), Recorder.Of<IApplicationProperties>(), Recorder.Of<ILoadingService>(), Recorder.Of<IPreferencesService>(),
                Recorder.Of<IProfileServiceApiHandler>(), Recorder.Of<IInteractionStudioApiHandler>(), Recorder.Of<ILocalStorageKeyHandler>(),
                Recorder.Of<ICacheService>(), Recorder.Of<IErrorService>(), Recorder.Of<ILayoutManager>());
            // `InitializeCommands` must run first, because `PrimaryButtonCommand` is read right
            // after it.
            screen.InitializeCommands();

            screen.PrimaryButtonCommand.Execute(null);

            // `FirstOrDefault` yields null for a call with no arguments, and `as string` yields
            // null for a non-string argument, so neither kind of call can match the funding
            // options route.
            Assert.Contains(Recorder.CallsOf(navigation), c => c.Name == nameof(INavigationService.NavigateToAsync) && c.Args.FirstOrDefault() as string == URLRegistry.InvestorCheckingFundingAccountOptions);
        }
    }
}
