/*
 * Builds a plain alert popup whose public properties read and write straight through to its own
 * labels and buttons, so they can be set in any order after construction. The action button runs
 * its assigned command directly. The alternate button always runs a fixed wrapper built in the
 * constructor, which reads the dismiss flag and the stored command only when tapped.
 */
using System.Windows.Input;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// An alert popup of a title and description with an action button and an alternate one; the
    /// alternate closes the popup first when asked. No file gives its view; it is written plain.
    /// </summary>
    public sealed class PopupWithButtonsAlerts : PopupPage
    {
        private readonly Label _title = new Label { FontAttributes = FontAttributes.Bold };
        private readonly Label _description = new Label();
        private readonly Button _actionButton = new Button { AutomationId = nameof(ActionButtonCommand) };
        private readonly Button _alternateButton = new Button { AutomationId = nameof(AlternateButtonCommand) };
        /// <summary>
        /// Held apart from the button, since the button's own Command is the wrapper; setting
        /// AlternateButtonCommand never replaces it.
        /// </summary>
        private ICommand _alternateButtonCommand;

        public PopupWithButtonsAlerts()
        {
            _alternateButton.Command = new Command(async () =>
            {
                // Removal is awaited before the stored command runs, so that command acts with the
                // popup already off the popup stack.
                if (ShouldDismissOnAlternateActionButtonClicked)
                    await PopupNavigation.Instance.RemovePageAsync(this);
                // With no command stored, a tap only closes the popup (when the flag is set) or
                // does nothing.
                _alternateButtonCommand?.Execute(null);
            });
            Content = new StackLayout { Padding = 20, BackgroundColor = Color.White, Children = { _title, _description, _actionButton, _alternateButton } };
        }

        public string TitleText { get => _title.Text; set => _title.Text = value; }
        public string Description { get => _description.Text; set => _description.Text = value; }
        /// <summary>
        /// Maps to the base PopupPage's background-tap closing.
        /// </summary>
        public bool IsCloseable { get => CloseWhenBackgroundIsClicked; set => CloseWhenBackgroundIsClicked = value; }
        public string ActionButtonText { get => _actionButton.Text; set => _actionButton.Text = value; }
        public ICommand ActionButtonCommand { get => _actionButton.Command; set => _actionButton.Command = value; }
        public string AlternateButtonText { get => _alternateButton.Text; set => _alternateButton.Text = value; }
        public ICommand AlternateButtonCommand { get => _alternateButtonCommand; set => _alternateButtonCommand = value; }
        public bool ShouldDismissOnAlternateActionButtonClicked { get; set; }
    }
}
