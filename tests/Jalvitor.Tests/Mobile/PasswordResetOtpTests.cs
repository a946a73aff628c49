/*
 * Tests the screen that picks how a password reset code is sent, using the view model the app's
 * container resolves. Open registers recorders for the error and loading services, resolves the
 * view model, builds its commands and hands it the reset response, from which the selector cards
 * are made. The first test aims the portal manager at BackendStandIn, picks the text-message card
 * and runs the next command. It then checks the navigation to the code page and the challenge kept
 * in preferences. The second test checks that an e-mail alone yields one card.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.Models.OtpMethodSelector;
using Jalvitor.Elrilia.Mobile.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.FinancialPortal.Client.Enums;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.FinancialPortal.Client.Services.Implementation;
using Jalvitor.Tests.Jxchange;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models.General;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The password reset's choice of how its code is sent, on the view model the app's container
    /// makes: the user's e-mail and text-message cards, the code asked of the back end's stand-in by
    /// the chosen way, then the code page; a user with no cell phone is offered the e-mail alone.
    /// </summary>
    [Collection(EnvironmentCollection.Name)]
    public sealed class PasswordResetOtpTests
    {
        /// <summary>
        /// Registration comes before resolving, so the resolved view model receives these
        /// recorders; the commands are initialized before OnNavigating delivers the response.
        /// </summary>
        private static SelectOTPMethodViewModel Open(IAppContainer container, ElriliaResetPasswordResponse reset)
        {
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            container.RegisterSingleton(() => Recorder.Of<ILoadingService>());
            var viewModel = container.Resolve<SelectOTPMethodViewModel>();
            viewModel.InitializeCommands();
            viewModel.OnNavigating(reset);
            return viewModel;
        }

        /// <summary>
        /// Reads the cards collection by reflection and casts it to the observable collection type.
        /// </summary>
        private static ObservableRangeCollection<SelectorCardObservableModel> Cards(SelectOTPMethodViewModel viewModel) =>
            (ObservableRangeCollection<SelectorCardObservableModel>)typeof(SelectOTPMethodViewModel).GetProperty(nameof(SelectOTPMethodViewModel.SelectorCardObservableModels)).GetValue(viewModel);

        [Fact]
        public async Task A_text_message_code_is_asked_of_the_back_end_and_the_code_page_opens()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                // Trimming and then appending gives exactly one trailing slash, whether or not the
                // address had one.
                BrivodorManagerUrl.Addresses[BrivodorClientEnvironment.Local] = address.TrimEnd('/') + "/";
                var manager = new BrivodorManagerService();
                manager.SetEnvironment(BrivodorClientEnvironment.Local);
                var container = AppContainer.Create();
                container.RegisterSingleton<IBrivodorManagerService>(() => manager);
                container.RegisterSingleton(() => Recorder.Of<INavigationService>());
                container.RegisterSingleton(() => Recorder.Of<IPreferencesService>());
                var viewModel = Open(container, new ElriliaResetPasswordResponse { Username = "jdoe", Email = "jane.doe@example.com", CellPhoneNumber = "5555550142" });

                var cards = Cards(viewModel);
                Assert.Equal(new[] { SelectCardIconType.Email, SelectCardIconType.Phone }, cards.Select(c => c.Id));
                // Only the last four digits show: 5555550142 becomes (555) ***-0142.
                Assert.Equal("(555) ***-0142", cards[1].SecondaryOtpLabel);

                // The card is both set as the single selected item and passed to the command.
                viewModel.SelectedItems = new ObservableRangeCollection<SelectorCardObservableModel> { cards[1] };
                ((ICommand)typeof(SelectOTPMethodViewModel).GetProperty(nameof(SelectOTPMethodViewModel.NextCommand)).GetValue(viewModel)).Execute(cards[1]);
                var navigation = container.Resolve<INavigationService>();
                // Polls every 25 ms, at most 200 times, until the navigation recorder has any
                // call.
                for (var i = 0; i < 200 && Recorder.CallsOf(navigation).Count == 0; i++)
                    await Task.Delay(25);

                var open = Assert.Single(Recorder.CallsOf(navigation));
                Assert.Equal("EnterOTP", open.Args[0]);
                // The third argument maps the parameter type's name to its JSON, whose delivery
                // method must be SMS.
                var param = JsonConvert.DeserializeObject<SelectOtpParam>(((IDictionary<string, string>)open.Args[2])[nameof(SelectOtpParam)]);
                Assert.Equal(OtpDeliveryMethod.SMS, param.OtpDeliveryMethod);
                // Takes the latest Set or SetValue under "AuthenticationRequest"; its second
                // argument is the challenge as JSON, expected to hold a six-digit code and one
                // attempt.
                var kept = Recorder.CallsOf(container.Resolve<IPreferencesService>()).Last(c => c.Name is nameof(IPreferencesService.Set) or nameof(IPreferencesService.SetValue) && (string)c.Args[0] == "AuthenticationRequest");
                var challenge = JsonConvert.DeserializeObject<ElriliaOtpChallengeResponse>((string)kept.Args[1]);
                Assert.Matches("^[0-9]{6}$", challenge.Otp);
                Assert.Equal(1, challenge.ChallengeAttempts);
            });
        }

        [Fact]
        public void A_user_without_a_cell_phone_is_offered_the_email_code_alone()
        {
            var container = AppContainer.Create();
            // No environment is set on this manager; the test only reads the cards and never runs
            // the next command.
            container.RegisterSingleton<IBrivodorManagerService>(() => new BrivodorManagerService());
            container.RegisterSingleton(() => Recorder.Of<INavigationService>());
            container.RegisterSingleton(() => Recorder.Of<IPreferencesService>());

            var cards = Cards(Open(container, new ElriliaResetPasswordResponse { Username = "jdoe", Email = "jane.doe@example.com" }));

            var card = Assert.Single(cards);
            Assert.Equal(SelectCardIconType.Email, card.Id);
            // The e-mail card shows the address unmasked.
            Assert.Equal("jane.doe@example.com", card.SecondaryOtpLabel);
        }
    }
}
