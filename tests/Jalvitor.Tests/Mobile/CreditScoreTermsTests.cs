using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore;
using Jalvitor.Udb.Models.CreditScores.Constants;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The credit score terms screen's view model as the container makes it (no first-commit
    /// screen opens it), signed in as jdoe on the back end's stand-in: its Agree sends the terms.
    /// </summary>
    public sealed class CreditScoreTermsTests : HeadlessDeviceTests
    {
        /// <summary>
        /// A member whose monitoring is off accepts the terms: the back end turns it on again and the
        /// accepted terms are kept in the preferences; the next step, the fingerprint's enrolment,
        /// has no route on the stand-in, so the connection notice shows.
        /// </summary>
        [Fact]
        public async Task Accepting_the_terms_enrols_the_member_and_keeps_the_terms()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                Assert.True((await container.Resolve<ICreditScoreApiHandler>().UnenrollAsync()).Item1);
                var (preferences, dialog) = await AgreeAsync(container);

                Assert.Contains("AcceptedDate", preferences.Get(PreferenceConstants.CreditScoreTermsConditions, null));
                Assert.DoesNotContain(UdbCreditScoresConstants.IdentityErrors.AlreadyEnrolledErrorMessage, Recorder.CallsOf(dialog).SelectMany(c => c.Args).OfType<string>());
                Assert.True((await container.Resolve<ICreditScoreApiHandler>().UnenrollAsync()).Item1);
            });
        }

        /// <summary>A member already enrolled is refused: the back end's message shows and no terms are kept.</summary>
        [Fact]
        public async Task An_enrolled_member_is_refused_with_the_back_ends_message()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var (preferences, dialog) = await AgreeAsync(container);

                Assert.Contains(UdbCreditScoresConstants.IdentityErrors.AlreadyEnrolledErrorMessage, Recorder.CallsOf(dialog).SelectMany(c => c.Args).OfType<string>());
                Assert.Null(preferences.Get(PreferenceConstants.CreditScoreTermsConditions, null));
            });
        }

        private static async Task<(IPreferencesService, IDialogService)> AgreeAsync(IAppContainer container)
        {
            var dialog = Recorder.Of<IDialogService>();
            container.RegisterSingleton(() => dialog);
            container.RegisterSingleton(() => Recorder.Of<ILoadingService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Udb.Mobile.Core.Interfaces.Platform.IPhoneService>());
            container.RegisterSingleton(() => Recorder.Of<Jalvitor.Integration.TalvoNix.DependencyServices.ITalvoNix>());
            var preferences = container.Resolve<IPreferencesService>();
            preferences.Remove(PreferenceConstants.CreditScoreTermsConditions);
            var viewModel = container.Resolve<CreditScoreEnrollTermsConditionsViewModel>();
            viewModel.InitializeCommands();
            viewModel.Initialize();

            // The command's getter is internal (the page's binding reads it).
            var agree = (System.Windows.Input.ICommand)typeof(CreditScoreEnrollTermsConditionsViewModel).GetProperty(nameof(viewModel.AgreeCommand)).GetValue(viewModel);
            agree.Execute(null);
            for (var i = 0; i < 100 && Recorder.CallsOf(dialog).Count == 0; i++)
                await Task.Delay(100);
            return (preferences, dialog);
        }
    }
}
