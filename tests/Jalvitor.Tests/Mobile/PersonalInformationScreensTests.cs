/*
 * Drives the primary e-mail view model directly: it is resolved from the container that
 * CustomerDetailsChangeTests.WithSignedInAppAsync supplies, after its dialog, navigation, loading
 * and error services have been swapped for proxies. A submit counts as finished once navigation or
 * the error service records a call. The tests then read the outcome from those recorded calls and
 * from the view model's own state, and the saved result from
 * IPersonalInfoApiHandler.GetPersonalInformation.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.ViewModels.PersonalInformation;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The personal-information screens as the app's container makes them, signed in to the back
    /// end's stand-in: a new primary e-mail is checked, sent, and shown in the customer's details
    /// afterwards; a malformed one is refused (the alternate e-mail from the start: PersonalInformationTests).
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class PersonalInformationScreensTests : HeadlessDeviceTests
    {
        /// <summary>A dialog service whose person confirms every prompt (its primary button).</summary>
        public class Confirming : DispatchProxy
        {
            /// <summary>
            /// Dispatches on the method name: ShowTextDialog completes with its third argument,
            /// GetPopupInstanceCount returns 0, and every other call gets a completed
            /// Task&lt;string&gt; holding null, which fits methods returning Task or
            /// Task&lt;string&gt;.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args) =>
                method.Name == nameof(IDialogService.ShowTextDialog) ? Task.FromResult((string)args[2])
                    : method.Name == nameof(IDialogService.GetPopupInstanceCount) ? 0 : Task.FromResult<string>(null);
        }

        /// <summary>
        /// The four services are registered before T is resolved, so the view model resolved next
        /// takes these singletons. InitializeCommands runs before Initialize, then the type action
        /// acts on the view model. Polling then stops at the first recorded navigation or error
        /// call, or when done returns true: 200 rounds of 25 ms is about five seconds. The view
        /// model is returned even when nothing happened in that time, so the caller's assertions
        /// decide the outcome.
        /// </summary>
        private static async Task<T> SubmitAsync<T>(IAppContainer container, Action<T> type, Func<bool> done = null) where T : Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel
        {
            container.RegisterSingleton(() => DispatchProxy.Create<IDialogService, Confirming>());
            container.RegisterSingleton(() => Recorder.Of<INavigationService>());
            container.RegisterSingleton(() => Recorder.Of<ILoadingService>());
            container.RegisterSingleton(() => Recorder.Of<IErrorService>());
            var viewModel = container.Resolve<T>();
            viewModel.InitializeCommands();
            viewModel.Initialize();
            type(viewModel);
            // Resolving here returns the same singletons registered above, whose recorded calls
            // the loop reads.
            var navigation = container.Resolve<INavigationService>();
            var errors = container.Resolve<IErrorService>();
            // With done null, done?.Invoke() is null, which is not true, so only the two recorders
            // can end the loop early.
            for (var i = 0; i < 200 && Recorder.CallsOf(navigation).Count == 0 && Recorder.CallsOf(errors).Count == 0 && done?.Invoke() != true; i++)
                await Task.Delay(25);
            return viewModel;
        }

        private static Task<PrimaryEmailViewModel> SubmitAsync(IAppContainer container, string email) =>
            SubmitAsync<PrimaryEmailViewModel>(container, viewModel =>
            {
                // The entry value is set before the change handler runs, and the handler before
                // SubmitCommand, so validation sees the typed text before the submit.
                viewModel.PrimaryEmailEntryValue = email;
                viewModel.OnPrimaryEmailEntryChangeEvent();
                viewModel.SubmitCommand.Execute(null);
            });

        [Fact]
        public async Task A_new_primary_email_is_saved_and_shown_in_the_customers_details()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var viewModel = await SubmitAsync(container, "jane.doe@example.com");

                Assert.True(viewModel.IsEmailValid);
                // The GoBackAsync call is what ended the polling in SubmitAsync.
                Assert.Contains(Recorder.CallsOf(container.Resolve<INavigationService>()), c => c.Name == nameof(INavigationService.GoBackAsync));
                // Reading back through the API handler shows the value went to the back end, not
                // only into the view model.
                Assert.Equal("jane.doe@example.com", (await container.Resolve<IPersonalInfoApiHandler>().GetPersonalInformation()).Email);
            });
        }

        [Fact]
        public async Task A_malformed_email_is_flagged_and_refused_by_the_back_end()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                // The address on file is read before the submit so it can be compared afterwards
                // with the same call and argument.
                var before = (await container.Resolve<IPersonalInfoApiHandler>().GetPersonalInformation(true)).Email;

                var viewModel = await SubmitAsync(container, "jane.doe@");

                Assert.False(viewModel.IsEmailValid);
                // An error-service call with no navigation means the submit reached the back end's
                // refusal and stayed on the screen.
                Assert.NotEmpty(Recorder.CallsOf(container.Resolve<IErrorService>()));
                Assert.Empty(Recorder.CallsOf(container.Resolve<INavigationService>()));
                Assert.Equal(before, (await container.Resolve<IPersonalInfoApiHandler>().GetPersonalInformation(true)).Email);
            });
        }

        [Fact]
        public async Task Focusing_the_email_fields_clear_icon_empties_the_entry()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(container =>
            {
                var viewModel = container.Resolve<PrimaryEmailViewModel>();
                viewModel.InitializeCommands();
                viewModel.PrimaryEmailEntryValue = "jane.doe@example.com";

                // This one calls InitializeCommands but not Initialize or SubmitAsync, because
                // only the focus command with this parameter string is exercised.
                viewModel.InputFocusedCommand.Execute("MobilefullBorderWithOutShadowView");

                Assert.Empty(viewModel.PrimaryEmailEntryValue);
                return Task.CompletedTask;
            });
        }
    }
}
