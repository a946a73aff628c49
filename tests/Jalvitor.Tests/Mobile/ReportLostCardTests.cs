using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.DebitCards;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.ViewModels.DebitCards;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The report-lost screen, opened by its route with the card: its submit asks on the agreement,
    /// whose accept reports the card lost on the back end and opens the submitted screen. The text
    /// store ships empty, so its choices would all read null and look alike (the replacement's
    /// branch, whose agreement is a format text); here the store answers each entry's name, as a
    /// filled store answers distinct texts.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ReportLostCardTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_report_lost_screen_reports_the_card_once_its_agreement_is_accepted()
        {
            var store = typeof(ReportLostCardViewModel).Assembly.GetType("Jalvitor.Udb.Mobile.Resources.AppResources").GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static);
            var previous = store.GetValue(null);
            store.SetValue(null, new EntryNames());
            try
            {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                var shell = new Shell();
                shell.Items.Add(new ShellContent { Content = new ContentPage() });
                Application.Current = new Application { MainPage = shell };
                container.RegisterSingleton(() => Recorder.Of<IErrorService>());
                var navigation = (NavigationService)container.Resolve<INavigationService>();
                navigation.Init();
                ViewModelLocator.Initialize(container);
                var helper = container.Resolve<IDebitCardManagementHelper>();
                var card = JsonConvert.SerializeObject((await helper.LoadAccountDebitCardsAsync(1)).Single().DebitCards.Single());

                await navigation.NavigateToAsync(nameof(ReportLostCardViewModel), new Dictionary<string, string> { ["debitCard"] = card, ["debitCardS"] = card });
                var screen = Assert.IsType<ReportLostCardViewModel>(Assert.IsType<ReportLostCardPage>(shell.Navigation.NavigationStack.Last()).BindingContext);
                for (var i = 0; i < 50 && screen.CardWithIconSelected == null; i++)
                    await Task.Delay(100);
                await Task.Delay(500);
                screen.SubmitCommand.Execute(null);
                for (var i = 0; i < 50 && !(shell.Navigation.ModalStack.LastOrDefault()?.BindingContext is AgreementViewModel); i++)
                    await Task.Delay(100);
                var agreement = Assert.IsType<AgreementViewModel>(shell.Navigation.ModalStack.Last().BindingContext);
                Assert.True((await helper.LoadAccountDebitCardsAsync(1)).Single().DebitCards.Single().IsActive);

                agreement.AcceptCommand.Execute(null);
                for (var i = 0; i < 50 && !(shell.Navigation.NavigationStack.Last() is ReportLostSubmittedPage); i++)
                    await Task.Delay(100);

                Assert.IsType<ReportLostSubmittedViewModel>(Assert.IsType<ReportLostSubmittedPage>(shell.Navigation.NavigationStack.Last()).BindingContext);
                Assert.Empty(shell.Navigation.ModalStack);
                Assert.True((await helper.LoadAccountDebitCardsAsync(1)).Single().DebitCards.Single().IsReportedLost);
            });
            }
            finally
            {
                store.SetValue(null, previous);
            }
        }

        /// <summary>A text store answering each entry by its name.</summary>
        private sealed class EntryNames : ResourceManager
        {
            public override string GetString(string name) => name;
            public override string GetString(string name, CultureInfo culture) => name;
        }
    }
}
