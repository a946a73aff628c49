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
