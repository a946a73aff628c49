/*
 * Opens the dialog through the navigation service instead of by route. The container resolves
 * DialogModalViewModel; the test sets up its commands and hands it DialogProperties plus a
 * TaskCompletionSource for its answer. NavigateToAsync then shows the dialog modally. The page is
 * found at the top of the modal stack and its labels and visible buttons are read by x:Name.
 * Executing the second button's command both completes the answer and empties the modal stack.
 */
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Modals;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The dialog page, opened by the navigation service with its view model (no first-commit
    /// screen opens it): it shows the dialog's title, message and buttons, and a button closes it
    /// and answers with its text.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class DialogModalPageTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_dialog_shows_its_texts_and_its_second_button_closes_it_with_that_answer()
        {
            var container = (AppContainer)AppContainer.Create();
            // Three services are registered from Recorder.Of before ViewModelLocator receives the
            // container.
            container.RegisterSingleton(() => Recorder.Of<IApplicationProperties>());
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IUdbManagerService>());
            ViewModelLocator.Initialize(container);
            // A NavigationPage root gives the main page a Navigation whose ModalStack is read
            // below.
            Application.Current = new Application { MainPage = new NavigationPage(new ContentPage()) };
            var navigation = (NavigationService)container.Resolve<INavigationService>();
            navigation.Init();
            var viewModel = container.Resolve<DialogModalViewModel>();
            // Commands are set up by hand here, before the view model receives its properties and
            // its answer source.
            viewModel.InitializeCommands();
            viewModel.OnInitialize(new DialogProperties { Title = "Card locked", Message = "Unlock it?", Button1Text = "Unlock", Button2Text = "Not now" });
            var answer = new TaskCompletionSource<string>();
            // The answer source is attached before navigating; awaiting it below returns what the
            // pressed button reports.
            viewModel.OnPageResult(answer);

            await navigation.NavigateToAsync(viewModel, true);
            var page = Assert.IsType<DialogModalPage>(Application.Current.MainPage.Navigation.ModalStack.Last());
            // Only visible buttons are kept, so with two button texts set, the list has two
            // entries and index 1 is "Not now".
            var buttons = new[] { "button1", "button2", "button3" }.Select(page.FindByName<Button>).Where(b => b.IsVisible).ToList();

            Assert.Equal("Card locked", page.FindByName<Label>("titleLabel").Text);
            Assert.True(page.FindByName<Label>("centerLabel").IsVisible);
            Assert.Equal("Unlock it?", page.FindByName<Label>("centerLabel").Text);
            Assert.Equal(new[] { "Unlock", "Not now" }, buttons.Select(b => b.Text));
            buttons[1].Command.Execute(null);
            // Contains rather than Equal: the answer only has to include the button's text.
            Assert.Contains("Not now", await answer.Task);
            Assert.Empty(Application.Current.MainPage.Navigation.ModalStack);
        }
    }
}
