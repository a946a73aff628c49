/*
 * Seeds a primary applicant's driver licence through the common enrollment API handler. It then
 * opens the identity edit screen through the navigation service and waits until the loaded expiry
 * date appears. It picks Texas as the issuing state, clicks the page's save button, and polls the
 * handler until the stored identification has country USA. The asserts show the number saved
 * without its hyphen, the ID type shortened to "Driver" and the form marked complete. The PIP
 * record's primary ID must equal that same number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Enrollment.EditApplication;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The application's identity edit screen, opened through the navigation service on a primary applicant whose
    /// driver's licence the back end keeps: it loads the licence, and its save, with the issuing state picked, sends
    /// the PIP record and the identification (the number's letters and digits, the country USA), which the back end
    /// keeps as complete.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class EditIdentityInfoTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_loaded_licence_is_saved_with_the_picked_state_as_complete()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                CustomerDetailsChangeTests.RegisterEnrollManager(container);
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
                var navigationService = (NavigationService)container.Resolve<INavigationService>();
                navigationService.Init();
                ViewModelLocator.Initialize(container);
                var stack = Application.Current.MainPage.Navigation.NavigationStack;

                var handler = container.Resolve<IEnrollCommonApiHandler>();
                // The number is seeded as "D123-456". The screen shows and saves it as "D123456",
                // keeping only letters and digits.
                await handler.SavePrimaryApplicantIdentification(new ApplicantIdentification
                {
                    IDType = "Driver License",
                    IDNumber = "D123-456",
                    DateIssued = DateTime.Today.AddYears(-1),
                    DateExpired = DateTime.Today.AddYears(3)
                });

                var screen = container.Resolve<EditIdentityInfoViewModel>();
                screen.InitializeCommands();
                screen.Initialize();
                await navigationService.NavigateToAsync(screen);
                Assert.IsType<EditIdentityInfoPage>(stack.Last());
                // Called with an empty dictionary after the page is pushed. The loop below then
                // waits for the load to fill DateExpired.
                screen.ApplyQueryAttributes(new Dictionary<string, string>());
                // Polls up to 200 × 50 ms, reading DateExpired by reflection, until it is no
                // longer null.
                for (var i = 0; i < 200 && Private<DateTime?>(screen, nameof(EditIdentityInfoViewModel.DateExpired)) == null; i++)
                    await Task.Delay(50);
                Assert.Equal("D123456", Private<string>(screen, nameof(EditIdentityInfoViewModel.IDNumber)));

                // The picker item's text is "Texas", and the State it carries has the abbreviation
                // "TX", which is what IssuedState must hold after saving.
                screen.IssuedStateItem = new EditIdentityInfoViewModel.ItemPicker<object>("Texas",
                    new Jalvitor.Udb.Mobile.Core.Models.State { StateName = "Texas", StateNameAbbreviation = "TX" });
                Elements(stack.Last()).OfType<Button>().Single(b => b.Command == screen.ButtonSaveCommand).SendClicked();

                ApplicantIdentification saved = null;
                // saved starts null, so at least one fetch happens. The loop ends once
                // IssuedCountry reads "USA", or after about 10 s.
                for (var i = 0; i < 200 && saved?.IssuedCountry != "USA"; i++)
                {
                    await Task.Delay(50);
                    saved = await handler.GetPrimaryIdentification();
                }
                Assert.Equal("D123456", saved.IDNumber);
                Assert.Equal("TX", saved.IssuedState);
                // The seeded type was "Driver License". The stored type is "Driver".
                Assert.Equal("Driver", saved.IDType);
                Assert.True(saved.IsFormComplete);
                Assert.Equal("D123456", (await handler.GetPrimaryIdentificationPip()).PrimaryId);
            });
        }

        /// <summary>
        /// GetProperty(string) only finds public properties. A missing name gives null and then a
        /// NullReferenceException, and a wrong T fails the cast.
        /// </summary>
        private static T Private<T>(object target, string property) => (T)target.GetType().GetProperty(property).GetValue(target);

        private static IEnumerable<Element> Elements(Element root) =>
            new[] { root }.Concat(((IElementController)root).LogicalChildren.SelectMany(Elements));
    }
}
