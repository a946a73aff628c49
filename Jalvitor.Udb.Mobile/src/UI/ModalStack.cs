using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UI
{
    /// <summary>
    /// The button of a modal the user pressed.
    /// </summary>
    public enum PopupButtonResult
    {
        BtnLeftClicked,
        BtnRightClicked
    }

    /// <summary>
    /// What a modal answered: the button pressed.
    /// </summary>
    public sealed class ModalResult
    {
        public PopupButtonResult ClickedButton { get; set; }
    }

    /// <summary>
    /// The app's modals, shown over the current page.
    /// </summary>
    public static class ModalStack
    {
        public static ModalStackViewModel RootModalViewModel { get; } = new ModalStackViewModel();
    }

    public sealed class ModalStackViewModel
    {
        /// <summary>
        /// Shows the page with its view model (set up by the caller) as a modal, and waits for the
        /// button pressed (the view model's answer: "right" is the right button, any other the left).
        /// </summary>
        public async Task<ModalResult> PushModalViewToDetailAsync<TViewModel, TPage>(Action<TViewModel> setUp)
            where TViewModel : ConfirmationModalViewModel, new()
            where TPage : Page, new()
        {
            var viewModel = new TViewModel();
            setUp(viewModel);
            var navigation = Application.Current.MainPage.Navigation;
            await navigation.PushModalAsync(new TPage { BindingContext = viewModel });
            var answer = await viewModel.TaskCompletionSource.Task;
            await navigation.PopModalAsync();
            return new ModalResult { ClickedButton = answer?.Button == "right" ? PopupButtonResult.BtnRightClicked : PopupButtonResult.BtnLeftClicked };
        }
    }

    /// <summary>
    /// A confirmation modal: its two buttons answer through the task.
    /// </summary>
    public class ConfirmationModalViewModel
    {
        public TaskCompletionSource<DialogModalPopupResult> TaskCompletionSource { get; set; }
        public Command LeftButtonCommand => new Command(() => TaskCompletionSource.TrySetResult(new DialogModalPopupResult { Button = "left" }));
        public Command RightButtonCommand => new Command(() => TaskCompletionSource.TrySetResult(new DialogModalPopupResult { Button = "right" }));
    }

    /// <summary>
    /// The confirmation modal's page: its two buttons.
    /// </summary>
    public sealed class ConfirmationModalPageModel : ContentPage
    {
        public ConfirmationModalPageModel()
        {
            var left = new Button { AutomationId = "ConfirmationModalLeftButton" };
            left.SetBinding(Button.CommandProperty, nameof(ConfirmationModalViewModel.LeftButtonCommand));
            var right = new Button { AutomationId = "ConfirmationModalRightButton" };
            right.SetBinding(Button.CommandProperty, nameof(ConfirmationModalViewModel.RightButtonCommand));
            Content = new StackLayout { Children = { left, right } };
        }
    }
}
