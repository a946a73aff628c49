/*
 * Opens the enrollment's address edit screen on a kept home address, changes its city and saves
 * it. A proxy wrapped around the app's alert service answers yes to the save's confirmation. The
 * test registers the proxy, sets up navigation and the view-model locator, and places the kept
 * address in the enrollment context before navigating. It then polls the screen until the state is
 * picked and the stack is back to one page, and checks the recorded question, the changed address
 * and its cleared dirty flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Enrollment.EditApplication;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Enrollment.Person;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The enrollment's address edit screen, opened through the navigation service on the home
    /// address: it shows the kept address with its state picked from the states list, and its save,
    /// once confirmed, sends the changed address for the applicant and goes back with the kept address
    /// changed.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class EditAddressInfoTests : HeadlessDeviceTests
    {
        /// <summary>The app's alerts, with the user answering yes (the text store ships empty, so the question has no buttons to show on the device).</summary>
        public class Confirming : System.Reflection.DispatchProxy
        {
            /// <summary>
            /// The real alert service that every call except the yes/no question is passed on to.
            /// </summary>
            public IAlertService Alerts { get; set; }
            public List<string> Questions { get; } = new List<string>();

            /// <summary>
            /// Calls named DisplayYesNoAlert are matched by name, so any overload with that name is
            /// answered yes without showing anything. The message in args[1] is recorded first.
            /// </summary>
            protected override object Invoke(System.Reflection.MethodInfo method, object[] args)
            {
                if (method.Name != nameof(IAlertService.DisplayYesNoAlert))
                    return method.Invoke(Alerts, args);
                // The question may be asked off the test's thread, so writes and the later read
                // both lock the list.
                lock (Questions)
                    Questions.Add((string)args[1]);
                return Task.FromResult(true);
            }
        }

        [Fact]
        public async Task The_home_address_is_shown_changed_saved_and_the_screen_goes_back()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var alerts = System.Reflection.DispatchProxy.Create<IAlertService, Confirming>();
                ((Confirming)(object)alerts).Alerts = container.Resolve<IAlertService>();
                container.RegisterSingleton<IAlertService>(() => alerts);
                CustomerDetailsChangeTests.RegisterEnrollManager(container);
                // IsPlatformEnabled is set on the navigation page the screen is pushed onto.
                Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) { IsPlatformEnabled = true } };
                var navigationService = (NavigationService)container.Resolve<INavigationService>();
                navigationService.Init();
                ViewModelLocator.Initialize(container);
                var stack = Application.Current.MainPage.Navigation.NavigationStack;

                var kept = new Address { PublicId = Guid.NewGuid(), Line1 = "100 Main St", City = "Austin", State = "TX", PostalCode = "78701", Name = "100 Main St, Austin, Texas" };
                // The screen reads its address from this default enrollment context, so the kept
                // address must be in place before navigation.
                EditAddressInfoViewModel.EnrollmentGeneralSettings.Default.UpdateContext(new EditAddressInfoViewModel.EnrollmentDataContext { Person = new EditAddressInfoViewModel.EnrollmentPerson { HomeAddress = kept } });

                // The "HomeAddress" key tells the screen which address of the applicant to edit.
                await navigationService.NavigateToAsync<EditAddressInfoViewModel>(new Dictionary<string, object> { [EditAddressInfoViewModel.NavigationParameterKeyConstant.EdtApplicationInfoKey] = "HomeAddress" });
                var page = Assert.IsType<EditAddressInfoPage>(stack.Last());
                var screen = (EditAddressInfoViewModel)page.BindingContext;
                // The states list fills in on its own, so the test polls up to about five seconds
                // until a state is picked.
                for (var i = 0; i < 100 && screen.SelectedStateItem == null; i++)
                    await Task.Delay(50);

                Assert.Equal("100 Main St", screen.AddressLine1);
                // The picked state item's value matches the kept address's "TX".
                Assert.Equal("TX", screen.SelectedStateItem.ItemValue);

                // The city is set through the screen's command, the way the entry would set it.
                screen.CityTextCommand.Execute("Round Rock");
                screen.ButtonSaveCommand.Execute(null);
                // The save waits for the proxy's yes and then goes back, so the test polls up to
                // about five seconds for the stack to drop to one page.
                for (var i = 0; i < 100 && stack.Count > 1; i++)
                    await Task.Delay(50);

                Assert.Single(stack);
                var questions = ((Confirming)(object)alerts).Questions;
                lock (questions)
                    Assert.Contains(questions, message => message.Contains("100 Main St, Round Rock"));
                // The kept Address object itself is changed by the save, and its dirty flag is
                // cleared afterwards.
                Assert.Equal("Round Rock", kept.City);
                Assert.False(kept.IsDirty);
            });
        }
    }
}
