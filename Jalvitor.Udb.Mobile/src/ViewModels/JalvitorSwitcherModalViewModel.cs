/*
 * Backs a bottom-sheet popup. The view model holds the title, subtitle, switcher content and
 * action labels, and the page builds its labels, plus one button per action, by binding to those
 * property names. Every action button runs the same command, which pops the top popup off the
 * popup stack. The page shows data only once a JalvitorSwitcherModalViewModel is its
 * BindingContext.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// A bottom sheet's view model (IDialogService.ShowBottomSheetAsync): its title, subtitle, content and
    /// the actions offered; an action closes the sheet.
    /// </summary>
    public sealed class JalvitorSwitcherModalViewModel
    {
        private readonly IErrorService _errorService;

        public JalvitorSwitcherModalViewModel(IDialogService dialogService, IErrorService errorService)
        {
            _errorService = errorService;
            ActionCommand = new Command(async () =>
            {
                // Popping happens only while a popup is open, so a tap after the sheet has already
                // closed does nothing.
                if (PopupNavigation.Instance.PopupStack.Count > 0)
                    await PopupNavigation.Instance.PopAsync();
            });
        }

        public string Title { get; set; }
        public string Subtitle { get; set; }
        public JalvitorTextSwitcherModel ContentSwitcher { get; set; }
        /// <summary>
        /// Starts empty so the actions layout binds to a list rather than null; each string becomes
        /// one button's text.
        /// </summary>
        public List<string> Actions { get; set; } = new List<string>();
        public ICommand ActionCommand { get; }
    }

    /// <summary>The bottom sheet of a switcher: no file gives its view, so it is written plain.</summary>
    public sealed class JalvitorSwitcherModal : PopupPage
    {
        public JalvitorSwitcherModal()
        {
            var title = new Label { FontAttributes = FontAttributes.Bold };
            title.SetBinding(Label.TextProperty, nameof(JalvitorSwitcherModalViewModel.Title));
            var subtitle = new Label();
            subtitle.SetBinding(Label.TextProperty, nameof(JalvitorSwitcherModalViewModel.Subtitle));
            var content = new Label();
            content.SetBinding(Label.TextProperty, $"{nameof(JalvitorSwitcherModalViewModel.ContentSwitcher)}.{nameof(JalvitorTextSwitcherModel.Content)}");
            var actions = new StackLayout();
            BindableLayout.SetItemTemplate(actions, new DataTemplate(() =>
            {
                var button = new Button();
                // The path "." binds the button's text to the item itself, the action string.
                button.SetBinding(Button.TextProperty, ".");
                // The template's context is the string, so the command is reached through the
                // page's own BindingContext; every button closes the sheet whichever action it
                // shows.
                button.SetBinding(Button.CommandProperty, new Binding($"{nameof(BindingContext)}.{nameof(JalvitorSwitcherModalViewModel.ActionCommand)}", source: this));
                return button;
            }));
            actions.SetBinding(BindableLayout.ItemsSourceProperty, nameof(JalvitorSwitcherModalViewModel.Actions));
            // End alignment keeps the sheet at the bottom of the popup.
            Content = new StackLayout { Padding = 20, BackgroundColor = Color.White, VerticalOptions = LayoutOptions.End, Children = { title, subtitle, content, actions } };
        }
    }
}
