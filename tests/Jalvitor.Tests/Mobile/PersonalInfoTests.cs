/*
 * Opens the enrollment's personal info step through the navigation service, inside a signed-in app
 * from CustomerDetailsChangeTests, and hands its view model and page to each test. One test checks
 * the occupation list and the SSN mask around the eye button. The other clears the SSN, clicks the
 * SSN button and checks the required-error state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Enrollment;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The enrollment's SSN and date of birth step, opened through the navigation service for an
    /// application of the signed-in user: it lists the back end's occupations, masks the SSN typed
    /// once the eye icon hides it, and marks an empty SSN as required.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PersonalInfoTests : HeadlessDeviceTests
    {
        /// <summary>
        /// A fixed application id, set on the application properties before navigating.
        /// </summary>
        private static readonly Guid Application = Guid.Parse("7d1c2b9e-4f1a-4c55-9a51-2b0c6e1d0a03");

        [Fact]
        public async Task The_occupations_are_listed_and_the_ssn_typed_is_masked()
        {
            await WithScreenAsync(async (screen, page) =>
            {
                Assert.Equal(6, screen.ItemsOccupationList.Count);
                Assert.Contains(screen.ItemsOccupationList, o => o.Title == "Engineer");

                // The eye button is found by the command it is bound to, searching every logical
                // descendant of the page.
                var eye = Elements(page).OfType<Button>().Single(b => b.Command == screen.RightIconCommand);
                eye.SendClicked();
                screen.SSNNumber = "123-45-6789";
                eye.SendClicked();

                // After click, type, click, only the last four digits of 123-45-6789 stay visible,
                // and the dashes are kept.
                Assert.Equal("xxx-xx-6789", screen.MaskedSSNNumber);
            });
        }

        [Fact]
        public async Task An_empty_ssn_is_marked_as_required()
        {
            await WithScreenAsync((screen, page) =>
            {
                screen.SSNNumber = string.Empty;
                Elements(page).OfType<Button>().Single(b => b.Command == screen.SSNCommand).SendClicked();

                Assert.True(screen.LabelRequiredErrorSsn);
                Assert.False(screen.IsEnabledCommands);
                // The body is synchronous, so it returns a completed task.
                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Yields the root, then each logical child's subtree in turn, depth first.
        /// </summary>
        private static IEnumerable<Element> Elements(Element root) =>
            new[] { root }.Concat(((IElementController)root).LogicalChildren.SelectMany(Elements));

        /// <summary>
        /// The steps run in this order: register the enroll manager and keyboard service, set the
        /// text culture, create a new application, initialize navigation and then the locator, and
        /// set the application id. Only then does it navigate to the step, whose page is the top of
        /// the stack.
        /// </summary>
        private static Task WithScreenAsync(Func<PersonalInfoViewModel, PersonalInfoPage, Task> body)
            => CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                CustomerDetailsChangeTests.RegisterEnrollManager(container);
                // The keyboard service the program's start registers (the iOS host's).
                container.RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IKeyboardService, Jalvitor.Udb.Mobile.iOS.Services.KeyboardService>();

                Jalvitor.Udb.Mobile.Resources.TextResources.Culture = System.Globalization.CultureInfo.CurrentCulture;
                Xamarin.Forms.Application.Current = new Xamarin.Forms.Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigationService = (NavigationService)container.Resolve<INavigationService>();
                navigationService.Init();
                ViewModelLocator.Initialize(container);
                container.Resolve<IApplicationProperties>().ApplicationId = Application;
                var stack = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack;

                // The view model is named by type with an empty parameter dictionary; the page
                // found on the stack must be bound to one.
                await navigationService.NavigateToAsync<PersonalInfoViewModel>(new Dictionary<string, object>());
                var page = Assert.IsType<PersonalInfoPage>(stack.Last());
                var screen = Assert.IsType<PersonalInfoViewModel>(page.BindingContext);
                // The device shows the page (the headless host sends no appearing of its own).
                page.SendAppearing();
                // Polls every 50 ms, at most 100 times, until the occupation list is filled, so
                // the test bodies start with it loaded.
                for (var i = 0; i < 100 && (screen.ItemsOccupationList == null || screen.ItemsOccupationList.Count == 0); i++)
                    await Task.Delay(50);
                await body(screen, page);
            });
    }
}
