/*
 * Drives the employment edit screen in two tests, both built on the signed-in container and
 * enrollment manager from CustomerDetailsChangeTests. The first test seeds an employed applicant
 * through the enrollment API handler and opens the screen through the navigation service. It
 * switches the status to Retired with a previous occupation and clicks the page's real save
 * button. It then polls the applicant service until the stored record shows Retired. The second
 * test swaps in a recording dialog service and checks that an unknown ZIP, entered and left,
 * raises exactly one alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Enrollment.EditApplication;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Enrollment.Person;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The application's employment edit screen, opened through the navigation service on an application
    /// whose applicant is employed: it shows the applicant's employer and occupation from the back end,
    /// and its save sends a retired status with the occupation held before, which the back end keeps.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class EditEmploymentTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_retired_status_is_saved_with_the_previous_occupation()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // The enrollment's manager on the same address and session, and the keyboard, as the program's start makes them.
                CustomerDetailsChangeTests.RegisterEnrollManager(container);
                container.RegisterSingleton<IKeyboardService, Jalvitor.Udb.Mobile.iOS.Services.KeyboardService>();
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigationService = (NavigationService)container.Resolve<INavigationService>();
                navigationService.Init();
                ViewModelLocator.Initialize(container);
                var stack = Application.Current.MainPage.Navigation.NavigationStack;

                // The application's applicant, employed as an engineer.
                var applicationId = Guid.NewGuid();
                var applicantId = Guid.NewGuid();
                // SaveUserAdditionalInformation returns a callable that the trailing () invokes
                // before the result is awaited, so dropping the call would send nothing.
                await container.Resolve<IEnrollApiHandler>().SaveUserAdditionalInformation(applicationId, applicantId, new PersonBasicInformation
                {
                    FirstName = "Jane",
                    Occupation = "Engineer",
                    Employment = new Employment { EmploymentType = "Employed", Employer = "Example Works", YearsEmployed = 4 }
                })();

                // The view model is resolved and prepared by hand, then passed to NavigateToAsync,
                // so it becomes the page's binding context without the locator creating another.
                var screen = container.Resolve<EditEmploymentViewModel>();
                // ApplicationId is set before InitializeCommands and Initialize run, so loading
                // works on the seeded application.
                screen.ApplicationId = applicationId;
                screen.InitializeCommands();
                screen.Initialize();
                await navigationService.NavigateToAsync(screen);
                Assert.IsType<EditEmploymentPage>(stack.Last());
                // Waits up to 200 × 50 ms, about 10 s. The loop ends only once the status list
                // exists and IsBusy is false, so the asserts read loaded values.
                for (var i = 0; i < 200 && (screen.ItemsEmploymentStatus == null || screen.IsBusy); i++)
                    await Task.Delay(50);
                Assert.Equal("Example Works", screen.Employer);
                Assert.Equal("Employed", screen.SelectedItemEmploymentStatus.Text);
                Assert.True(screen.OccupationVisible);
                Assert.Equal("Engineer", screen.SelectedItemOccupation.Text);

                // The property is set first and the status-changed command executed after it, the
                // order a picker selection followed by its event gives. PreviousOccupationVisible
                // is only asserted after the command.
                screen.SelectedItemEmploymentStatus = screen.ItemsEmploymentStatus.Single(item => item.Text == "Retired");
                screen.EmpoymentStatusChangedCommand.Execute(null);
                Assert.True(screen.PreviousOccupationVisible);
                screen.SelectedItemPreviousOccupation = screen.ItemsPreviousOccupationList.Single(item => item.Text == "Teacher");
                // Clicking the Button whose Command is ButtonSaveCommand goes through the page's
                // binding. Single throws if the page has no such button or several.
                Elements(stack.Last()).OfType<Button>().Single(b => b.Command == screen.ButtonSaveCommand).SendClicked();

                PersonBasicInformation saved = null;
                // saved starts null, so the null-conditional chain is not "Retired" and the loop
                // always fetches at least once. It stops after about 10 s whatever was read.
                for (var i = 0; i < 200 && saved?.Employment?.EmploymentType != "Retired"; i++)
                {
                    await Task.Delay(50);
                    // Reads back through the client applicant service rather than the handler used
                    // to seed, so the asserts see what the back end stored.
                    var applicants = await container.Resolve<Jalvitor.Udb.Client.Services.IEnrollApplicantService>().GetApplicants(applicationId, CancellationToken.None);
                    saved = applicants.Single(applicant => applicant.ApplicantId == applicantId).Person;
                }
                Assert.Equal("Retired", saved.Employment.EmploymentType);
                Assert.Equal("Teacher", saved.PreviousOccupation);
                // The occupation comes back as an empty string, not null, once a previous
                // occupation is saved.
                Assert.Equal(string.Empty, saved.Occupation);
                Assert.Equal("Example Works", saved.Employment.Employer);
            });
        }

        /// <summary>
        /// A five-digit employer ZIP that the address search does not know, left after typing: the
        /// screen tells it once and does not look the same value up again.
        /// </summary>
        [Fact]
        public async Task An_unknown_zip_is_told_once()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                CustomerDetailsChangeTests.RegisterEnrollManager(container);
                container.RegisterSingleton<IKeyboardService, Jalvitor.Udb.Mobile.iOS.Services.KeyboardService>();
                // Recorder.Of builds an IDialogService that logs each call. Registering it as a
                // singleton sends the screen's alerts into it.
                var dialogs = Recorder.Of<IDialogService>();
                container.RegisterSingleton(() => dialogs);
                // No navigation happens here. The view model is only resolved and its commands
                // created, which is enough for the ZIP commands.
                ViewModelLocator.Initialize(container);
                var screen = container.Resolve<EditEmploymentViewModel>();
                screen.InitializeCommands();

                // The ZIP is set before focus and unfocus run, so the unfocus handler sees it as
                // the value left after typing.
                screen.EmployerZipCode = "99999";
                screen.EmployerZipCodeFocusCommand.Execute(null);
                screen.EmployerZipCodeUnfocusCommand.Execute(null);
                // A fixed 2 s wait gives the address lookup time to answer. A slower lookup would
                // leave no alert and fail the assertion.
                await Task.Delay(2000);

                // Exactly one DisplayAlertAsync call must be recorded, so zero alerts and a
                // repeated alert both fail.
                Assert.Single(Recorder.CallsOf(dialogs), c => c.Name == nameof(IDialogService.DisplayAlertAsync));
            });
        }

        /// <summary>
        /// Walks the logical tree depth-first, yielding the root before its children. The tests use
        /// it to find a button anywhere under the page.
        /// </summary>
        private static IEnumerable<Element> Elements(Element root) =>
            new[] { root }.Concat(((IElementController)root).LogicalChildren.SelectMany(Elements));
    }
}
