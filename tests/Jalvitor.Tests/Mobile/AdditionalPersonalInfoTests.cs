using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Enrollment;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Enrollment.Person;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The enrollment's additional personal information step, opened by the navigation on an application whose applicant
    /// is employed as an engineer: it reads the applicant from the back end; with an affiliation answered, its next saves
    /// the occupation changed with the status read, and goes on to the signature step; with none answered, it is refused.
    /// The same through the running app, for the employer typed.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AdditionalPersonalInfoTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task A_changed_occupation_is_saved_with_the_status_read_and_the_step_goes_on()
        {
            await WithStepAsync(async (container, screen, applicationId, applicantId) =>
            {
                screen.checkBoxTrading.SelectedValues.Add("None");
                screen.SelectedItemOccupation = new ItemPicker<object> { DisplayMember = "Teacher", Value = "Teacher" };

                var (valid, _) = await screen.OnNextCommand(null, true, EnrollmentBaseViewModel.AppScreens.AdditionalPersonalInfo);

                Assert.True(valid);
                var saved = (await container.Resolve<Jalvitor.Udb.Client.Services.IEnrollApplicantService>().GetApplicants(applicationId, CancellationToken.None))
                    .Single(applicant => applicant.ApplicantId == applicantId).Person;
                Assert.Equal("Teacher", saved.Occupation);
                Assert.Equal("Employed", saved.Employment.EmploymentType);
                Assert.IsType<SignatureDatePage>(Application.Current.MainPage.Navigation.NavigationStack.Last());
            });
        }

        [Fact]
        public async Task With_no_affiliation_answered_the_next_is_refused_and_nothing_is_saved()
        {
            await WithStepAsync(async (container, screen, applicationId, applicantId) =>
            {
                screen.SelectedItemOccupation = new ItemPicker<object> { DisplayMember = "Teacher", Value = "Teacher" };

                var (valid, _) = await screen.OnNextCommand(null, true, EnrollmentBaseViewModel.AppScreens.AdditionalPersonalInfo);

                Assert.False(valid);
                var saved = (await container.Resolve<Jalvitor.Udb.Client.Services.IEnrollApplicantService>().GetApplicants(applicationId, CancellationToken.None))
                    .Single(applicant => applicant.ApplicantId == applicantId).Person;
                Assert.Equal("Engineer", saved.Occupation);
                Assert.IsType<AdditionalPersonalInfoPage>(Application.Current.MainPage.Navigation.NavigationStack.Last());
            });
        }

        /// <summary>
        /// Through the running app: the application left at its employment (Student Checking, its applicant an employed
        /// engineer at Example Works) continues there; no affiliation ticked (its section shown, the employer emptied), its
        /// Next is refused while the employer is empty, the step staying; the employer typed, it saves the employment and
        /// goes on to the signature step;
        /// continued again, the step shows the employer saved.
        /// </summary>
        [Fact]
        public async Task The_employment_typed_is_saved_and_the_step_goes_on()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var continueStep = new[] { "until ViewApplicationButton", "tap ViewApplicationButton", "until ContinueApplicationButton", "tap ContinueApplicationButton", "until AdditionalPersonalInfoPage", "wait 1500" };
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "tap LeftIconHamburgerAutomationId", "until Applications", "tap Applications", "until Student Checking", "tap Student Checking"
                }.Concat(continueStep).Concat(new[]
                {
                    "tap None", "wait 500", "type " + Employer, "tap " + Next, "wait 1500", "screen",
                    "type " + Employer + " Acme Labs", "tap " + Next, "until SignatureDatePage", "wait 500",
                    "back", "wait 500", "back"
                }).Concat(continueStep.Skip(2)).Concat(new[] { "screen", "quit" })));
                var parts = screens.Split("=== ");

                Assert.Contains(parts, p => p.StartsWith("AdditionalPersonalInfoPage") && p.Contains("[" + Employer + "] Entry \"\"") && p.Contains("[None] CheckBox \"checked\""));
                Assert.Contains(parts, p => p.StartsWith("SignatureDatePage"));
                Assert.StartsWith("AdditionalPersonalInfoPage", parts.Last());
                Assert.Contains("[" + Employer + "] Entry \"Acme Labs\"", parts.Last());
                Assert.Contains("[SelectedItemOccupation] Picker \"\" title \"Engineer\"", parts.Last());
                Assert.Contains("[SelectedItemCitizenship] Picker \"\" title \"United States\"", parts.Last());
            });
        }

        private const string Employer = "AdditionalPersonalEmployerEntryAutomationId";
        private const string Next = "AdditionalPersonalInfoNextButtonAutomationId";

        /// <summary>The step's page opened by the navigation on a new application whose applicant is an employed engineer, once its applicant is read.</summary>
        private static Task WithStepAsync(Func<IAppContainer, AdditionalPersonalInfoViewModel, Guid, Guid, Task> run)
            => CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                CustomerDetailsChangeTests.RegisterEnrollManager(container);
                container.RegisterSingleton<IKeyboardService, Jalvitor.Udb.Mobile.iOS.Services.KeyboardService>();
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigationService = (NavigationService)container.Resolve<INavigationService>();
                navigationService.Init();
                ViewModelLocator.Initialize(container);

                var applicationId = Guid.NewGuid();
                var applicantId = Guid.NewGuid();
                await container.Resolve<IEnrollApiHandler>().SaveUserAdditionalInformation(applicationId, applicantId, new PersonBasicInformation
                {
                    FirstName = "Jane",
                    Occupation = "Engineer",
                    Employment = new Employment { EmploymentType = "Employed", Employer = "Example Works", YearsEmployed = 4 }
                })();
                container.Resolve<IApplicationProperties>().ApplicationId = applicationId;

                await navigationService.PushAsync(typeof(AdditionalPersonalInfoViewModel));
                var screen = Assert.IsType<AdditionalPersonalInfoViewModel>(Application.Current.MainPage.Navigation.NavigationStack.Last().BindingContext);
                for (var i = 0; i < 200 && !screen.IsEmployed; i++)
                    await Task.Delay(50);
                Assert.True(screen.IsEmployed);

                await run(container, screen, applicationId, applicantId);
            });
    }
}
